/*
 * Decodes five Shark message types from the protobuf wire format through protobuf-net's
 * ProtoReader, and encodes four of them through ProtoWriter. Each Write overload first rejects any
 * subclass. It then emits the fields in ascending field number, skipping null strings, a null
 * nested message and a few ints whose Specified flag is false. Last, it re-emits any unknown
 * fields kept from an earlier read. Each Read overload loops over field headers, creating and
 * registering its target object on first need, copying known fields, setting matching Specified
 * flags and keeping unrecognised fields as extension data. Only the GL_KuaFuActivityMatch pair
 * nests another message, handing its field 9 to the SMDFullUserData overloads inside a sub-item
 * bracket.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a GL_JoinBattle_Ret, merging into obj when the caller passes one and otherwise
	/// building a new instance. Fields absent from the input keep whatever obj already held. Field
	/// 1 (Charguid) is the only one with no Specified flag to set.
	/// </summary>
	private static global::Shark.GL_JoinBattle_Ret Read(global::Shark.GL_JoinBattle_Ret obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields the next field number, or zero or less once the current message
		// or sub-item is exhausted, which ends the loop. An empty input therefore skips the loop
		// entirely and falls through to the creation after it.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The instance is created lazily inside each case, so a non-null obj from the
				// caller is merged into and never replaced. NoteObject registers a freshly created
				// instance with the reader.
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj2 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				// A field repeated in the input overwrites the earlier value, so the last
				// occurrence wins.
				long charguid = reader.ReadInt64();
				obj.Charguid = charguid;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj3 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num3 = reader.ReadInt32();
				obj.RoomId = num3;
				// Setting RoomIdSpecified alongside the value lets a received 0 be told apart from
				// a field that was never sent, since the value alone looks the same in both cases.
				obj.RoomIdSpecified = true;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj4 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num2 = reader.ReadInt32();
				obj.SceneClassId = num2;
				obj.SceneClassIdSpecified = true;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj5 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.SceneInstId = num;
				obj.SceneInstIdSpecified = true;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj6 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num4 = reader.ReadInt32();
				obj.CopySceneId = num4;
				obj.CopySceneIdSpecified = true;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj7 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.InternalServerIp = text2;
				}
				// The flag is set whenever field 6 is present, apart from the null check above, so
				// a null read leaves InternalServerIp unchanged but still marks it as received.
				obj.InternalServerIpSpecified = true;
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj8 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.ExternalServerIp = text;
				}
				obj.ExternalServerIpSpecified = true;
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj9 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num5 = reader.ReadInt32();
				obj.port = num5;
				obj.portSpecified = true;
				continue;
			}
			// Any field number without a case, such as a field 9 here, goes to
			// AppendExtensionData. That call keeps its raw bytes on obj so a later Write of the
			// same object can pass them on.
			default:
				if (obj == null)
				{
					global::Shark.GL_JoinBattle_Ret obj10 = (obj = new global::Shark.GL_JoinBattle_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
		}
		// Reached with a null obj only when the input held no fields, so the method never returns
		// null: no bytes and a null obj give a default-constructed GL_JoinBattle_Ret.
		if (obj == null)
		{
			global::Shark.GL_JoinBattle_Ret obj11 = (obj = new global::Shark.GL_JoinBattle_Ret());
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GL_KuaFuActivityEnd field by field in ascending number. Fields 1 to 4, 8 to 12 and
	/// 14 to 16 are written unconditionally, so a zero value still costs a header and one value
	/// byte. Fields 5 to 7 depend on their Specified flags, and field 13 on PlayerIp being
	/// non-null.
	/// </summary>
	private static void Write(global::Shark.GL_KuaFuActivityEnd obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass makes ThrowUnexpectedSubtype raise an
		// exception before anything is written.
		if (obj.GetType() != typeof(global::Shark.GL_KuaFuActivityEnd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GL_KuaFuActivityEnd), obj.GetType());
		}
		// Each header packs the field number and wire type as (number << 3) | type; for field 1
		// with WireType.Variant that is (1 << 3) | 0 = 8. WriteInt32 sign-extends negatives to 64
		// bits, so a RoomId of -1 takes ten value bytes while 5 takes one.
		int roomId = obj.RoomId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomId, writer);
		long guid = obj.Guid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int kuaFuActivityId = obj.KuaFuActivityId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kuaFuActivityId, writer);
		int point = obj.Point;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(point, writer);
		// KillCount, DieCount and ResultType are emitted only when their Specified flags are true.
		// The matching Read sets those flags when the fields arrive, so their presence or absence
		// survives a round trip through these two methods.
		if (obj.KillCountSpecified)
		{
			int killCount = obj.KillCount;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(killCount, writer);
		}
		if (obj.DieCountSpecified)
		{
			int dieCount = obj.DieCount;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dieCount, writer);
		}
		if (obj.ResultTypeSpecified)
		{
			int resultType = obj.ResultType;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(resultType, writer);
		}
		long openTime = obj.OpenTime;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(openTime, writer);
		bool isEnd = obj.IsEnd;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		// The bool goes out as a varint of 1 or 0, which Read case 9 decodes with ReadBoolean.
		ProtoWriter.WriteBoolean(isEnd, writer);
		int integral = obj.Integral;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(integral, writer);
		int liveTime = obj.LiveTime;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(liveTime, writer);
		int hurtNum = obj.HurtNum;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hurtNum, writer);
		// A null PlayerIp writes neither header nor value, so the reader sees field 13 as absent.
		// An empty string is still written, as a header followed by a zero length.
		string playerIp = obj.PlayerIp;
		if (playerIp != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(playerIp, writer);
		}
		int setEnergyChickenTimes = obj.SetEnergyChickenTimes;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(setEnergyChickenTimes, writer);
		int pickBuffTimes = obj.PickBuffTimes;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pickBuffTimes, writer);
		int identity = obj.Identity;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		ProtoWriter.WriteInt32(identity, writer);
		// Extension data is appended after all known fields, so unknown fields captured by Read's
		// default case come out after field 16 rather than where they first appeared.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a GL_KuaFuActivityEnd with the same merge-or-create rules as the other Read
	/// overloads. Field order in the input does not matter here, because each header is dispatched
	/// on its own through the switch.
	/// </summary>
	private static global::Shark.GL_KuaFuActivityEnd Read(global::Shark.GL_KuaFuActivityEnd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj2 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.RoomId = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj3 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				long num9 = reader.ReadInt64();
				obj.Guid = num9;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj4 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num4 = reader.ReadInt32();
				obj.KuaFuActivityId = num4;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj5 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num5 = reader.ReadInt32();
				obj.Point = num5;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj6 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num7 = reader.ReadInt32();
				obj.KillCount = num7;
				// Only fields 5 to 7 set Specified flags, mirroring the three gated fields in
				// Write. The other numeric fields have no flag and are simply overwritten.
				obj.KillCountSpecified = true;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj7 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num3 = reader.ReadInt32();
				obj.DieCount = num3;
				obj.DieCountSpecified = true;
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj8 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num2 = reader.ReadInt32();
				obj.ResultType = num2;
				obj.ResultTypeSpecified = true;
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj9 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				long num8 = reader.ReadInt64();
				obj.OpenTime = num8;
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj10 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				bool isEnd = reader.ReadBoolean();
				obj.IsEnd = isEnd;
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj11 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num11 = reader.ReadInt32();
				obj.Integral = num11;
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj12 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num6 = reader.ReadInt32();
				obj.LiveTime = num6;
				continue;
			}
			case 12:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj13 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num10 = reader.ReadInt32();
				obj.HurtNum = num10;
				continue;
			}
			case 13:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj14 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				// A null string from the reader leaves any existing PlayerIp in place.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerIp = text;
				}
				continue;
			}
			case 14:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj15 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num12 = reader.ReadInt32();
				obj.SetEnergyChickenTimes = num12;
				continue;
			}
			case 15:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj16 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num13 = reader.ReadInt32();
				obj.PickBuffTimes = num13;
				continue;
			}
			case 16:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj17 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				int num14 = reader.ReadInt32();
				obj.Identity = num14;
				continue;
			}
			default:
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityEnd obj18 = (obj = new global::Shark.GL_KuaFuActivityEnd());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
		}
		// Guarantees a non-null result even when the input was empty.
		if (obj == null)
		{
			global::Shark.GL_KuaFuActivityEnd obj19 = (obj = new global::Shark.GL_KuaFuActivityEnd());
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GL_KuaFuActivityJoin_Ret as two unconditional varints. For Guid 5 and RoomId 3 the
	/// bytes are 8, 5, 16, 3: header (1 &lt;&lt; 3) | 0, value 5, header (2 &lt;&lt; 3) | 0, value
	/// 3.
	/// </summary>
	private static void Write(global::Shark.GL_KuaFuActivityJoin_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Shark.GL_KuaFuActivityJoin_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GL_KuaFuActivityJoin_Ret), obj.GetType());
		}
		long guid = obj.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int roomId = obj.RoomId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomId, writer);
		// Unknown fields kept from an earlier Read go out last, after field 2.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a GL_KuaFuActivityJoin_Ret; the four bytes 8, 5, 16, 3 yield Guid 5 and RoomId 3.
	/// Any other field number is stored as extension data rather than rejected.
	/// </summary>
	private static global::Shark.GL_KuaFuActivityJoin_Ret Read(global::Shark.GL_KuaFuActivityJoin_Ret obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityJoin_Ret obj2 = (obj = new global::Shark.GL_KuaFuActivityJoin_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				long num2 = reader.ReadInt64();
				obj.Guid = num2;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityJoin_Ret obj3 = (obj = new global::Shark.GL_KuaFuActivityJoin_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.RoomId = num;
				continue;
			}
			default:
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityJoin_Ret obj4 = (obj = new global::Shark.GL_KuaFuActivityJoin_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
		}
		if (obj == null)
		{
			global::Shark.GL_KuaFuActivityJoin_Ret obj5 = (obj = new global::Shark.GL_KuaFuActivityJoin_Ret());
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GL_KuaFuActivityMatch. The long and the four ints are always written. The five
	/// strings, and FullData as a length-prefixed nested message, are written only when non-null.
	/// </summary>
	private static void Write(global::Shark.GL_KuaFuActivityMatch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Shark.GL_KuaFuActivityMatch))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GL_KuaFuActivityMatch), obj.GetType());
		}
		long guid = obj.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int level = obj.Level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		// Strings go out as WireType.String: a header, the UTF-8 byte length, then the bytes. A
		// ServerId of "12" gives header (3 << 3) | 2 = 26, length 2, then two bytes.
		string serverId = obj.ServerId;
		if (serverId != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(serverId, writer);
		}
		string serverName = obj.ServerName;
		if (serverName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(serverName, writer);
		}
		string serverIp = obj.ServerIp;
		if (serverIp != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(serverIp, writer);
		}
		string internalServerIp = obj.InternalServerIp;
		if (internalServerIp != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(internalServerIp, writer);
		}
		int port = obj.Port;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(port, writer);
		string session = obj.Session;
		if (session != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(session, writer);
		}
		// A null FullData writes nothing for field 9, so a reader leaves its own FullData as it
		// was.
		global::Shark.SMDFullUserData fullData = obj.FullData;
		if (fullData != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested Write. The token lets the writer
			// supply the length prefix that WireType.String needs once the nested bytes are known;
			// without the bracket field 9 would lack its length framing.
			SubItemToken token = ProtoWriter.StartSubItem(fullData, writer);
			Write(fullData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int kuaFuActivityId = obj.KuaFuActivityId;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kuaFuActivityId, writer);
		int luanDouMatchAddLevel = obj.LuanDouMatchAddLevel;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(luanDouMatchAddLevel, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a GL_KuaFuActivityMatch with the same merge-or-create pattern. String fields are
	/// assigned only when the reader returns non-null, and field 9 goes to the SMDFullUserData
	/// overload.
	/// </summary>
	private static global::Shark.GL_KuaFuActivityMatch Read(global::Shark.GL_KuaFuActivityMatch obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj2 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				long num3 = reader.ReadInt64();
				obj.Guid = num3;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj3 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				int num4 = reader.ReadInt32();
				obj.Level = num4;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj4 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.ServerId = text2;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj5 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				string text7 = reader.ReadString();
				if (text7 != null)
				{
					obj.ServerName = text7;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj6 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					obj.ServerIp = text4;
				}
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj7 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.InternalServerIp = text3;
				}
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj8 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				int num2 = reader.ReadInt32();
				obj.Port = num2;
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj9 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Session = text;
				}
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj10 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				// The existing FullData, possibly null, is passed on for the nested Read to merge
				// into, so a second field 9 in the input builds on the first rather than starting
				// fresh.
				global::Shark.SMDFullUserData fullData = obj.FullData;
				// StartSubItem reads the length prefix and limits the reader to that many bytes.
				// The nested Read's header loop thus stops at the sub-message's end instead of
				// consuming outer fields, and EndSubItem restores the outer limit.
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				global::Shark.SMDFullUserData sMDFullUserData = Read(fullData, reader);
				ProtoReader.EndSubItem(token5, reader);
				global::Shark.SMDFullUserData obj2 = sMDFullUserData;
				// The result is stored only when non-null, so a null from the nested Read leaves
				// FullData untouched.
				if (obj2 != null)
				{
					obj.FullData = obj2;
				}
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj11 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				int num5 = reader.ReadInt32();
				obj.KuaFuActivityId = num5;
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj12 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.LuanDouMatchAddLevel = num;
				continue;
			}
			default:
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityMatch obj13 = (obj = new global::Shark.GL_KuaFuActivityMatch());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
		}
		if (obj == null)
		{
			global::Shark.GL_KuaFuActivityMatch obj14 = (obj = new global::Shark.GL_KuaFuActivityMatch());
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GL_KuaFuActivityStart_Ret as five unconditional varints for fields 1 to 5, then
	/// any extension data. Zero values are still written.
	/// </summary>
	private static void Write(global::Shark.GL_KuaFuActivityStart_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Shark.GL_KuaFuActivityStart_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GL_KuaFuActivityStart_Ret), obj.GetType());
		}
		int sceneId = obj.SceneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sceneId, writer);
		int instId = obj.InstId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instId, writer);
		long guid = obj.Guid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int roomId = obj.RoomId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomId, writer);
		int copySceneId = obj.CopySceneId;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(copySceneId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a GL_KuaFuActivityStart_Ret. None of its fields carry Specified flags, so the object
	/// gives no sign of which fields the input actually contained.
	/// </summary>
	private static global::Shark.GL_KuaFuActivityStart_Ret Read(global::Shark.GL_KuaFuActivityStart_Ret obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj2 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num2 = reader.ReadInt32();
				obj.SceneId = num2;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj3 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num4 = reader.ReadInt32();
				obj.InstId = num4;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj4 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				long num3 = reader.ReadInt64();
				obj.Guid = num3;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj5 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.RoomId = num;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj6 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				int num5 = reader.ReadInt32();
				obj.CopySceneId = num5;
				continue;
			}
			default:
				if (obj == null)
				{
					global::Shark.GL_KuaFuActivityStart_Ret obj7 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
		}
		// As in every Read overload here, an input with no fields still yields a fresh, registered
		// instance rather than null.
		if (obj == null)
		{
			global::Shark.GL_KuaFuActivityStart_Ret obj8 = (obj = new global::Shark.GL_KuaFuActivityStart_Ret());
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
