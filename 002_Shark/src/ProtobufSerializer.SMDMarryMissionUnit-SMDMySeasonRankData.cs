/*
 * Converts several Shark message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method checks that the object's type is exact, then
 * emits the known fields in ascending tag order, then appends any stored extension data. Each Read
 * method loops over field headers and switches on the tag. It creates the target object on the
 * first field if the caller passed null, and sends unknown tags to extension data so that Write
 * can emit them again. Nested message lists (MissionUnits, MonitorList) recurse into the element
 * type's Write or Read, wrapped in StartSubItem/EndSubItem so each element gets its own
 * length-delimited frame.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero or less, which marks the end of the message
	/// or of the enclosing sub-item. If a non-null obj is passed in, the incoming fields overwrite
	/// its members in place rather than building a new instance.
	/// </summary>
	private static Shark.SMDMarryMissionUnit Read(Shark.SMDMarryMissionUnit obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int tmp;
			switch (field) {
				case 1:
					// The null check is repeated in every case so the instance exists before its
					// first assignment. NoteObject registers the new object with the reader when
					// it is created.
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
					tmp = reader.ReadInt32();
					(obj as Shark.SMDMarryMissionUnit).MissionId = tmp;
					continue;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
					tmp = reader.ReadInt32();
					(obj as Shark.SMDMarryMissionUnit).TargetNum = tmp;
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
					tmp = reader.ReadInt32();
					(obj as Shark.SMDMarryMissionUnit).CompTimes = tmp;
					continue;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
					tmp = reader.ReadInt32();
					(obj as Shark.SMDMarryMissionUnit).DataId = tmp;
					continue;
				// Any tag other than 1 to 4 is kept as extension data rather than dropped. This
				// needs the type to implement IExtensible, otherwise the cast throws
				// InvalidCastException.
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		// A message with no fields at all still yields a new, non-null instance rather than null.
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryMissionUnit(), reader); }
		return (Shark.SMDMarryMissionUnit)obj;
	}
	/// <summary>
	/// Writes Guid, MenPai and Sex on every call, even when they are zero. The exact-type check
	/// makes a subclass instance throw, because this method only knows the base type's field
	/// layout.
	/// </summary>
	private static void Write(Shark.SMDMarryPlayerInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMarryPlayerInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryPlayerInfo), obj.GetType()); }
		// Guid goes out as a plain int64 varint, not zigzag, so a negative Guid such as -1 takes
		// the full ten varint bytes on the wire.
		long num1 = (long)obj.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64((long)num1, writer);
		string text1 = (string)obj.Name;
		// A null Name is left out entirely rather than written as an empty string. On read, a
		// missing field 2 leaves whatever Name the target already had.
		if(text1 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString((string)text1, writer);
		}
		int num2 = (int)obj.MenPai;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num2, writer);
		int num3 = (int)obj.Sex;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num3, writer);
		// Extension data is appended after the known fields, so unknown tags captured by Read are
		// re-emitted and survive a read and write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMarryPlayerInfo Read(Shark.SMDMarryPlayerInfo obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			long tmp1;
			int tmp2;
			string tmp3;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
					tmp1 = reader.ReadInt64();
					(obj as Shark.SMDMarryPlayerInfo).Guid = tmp1;
					continue;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
					tmp3 = reader.ReadString();
					// The null check keeps the existing Name when ReadString yields nothing.
					if(tmp3 != null) { (obj as Shark.SMDMarryPlayerInfo).Name = tmp3; }
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
					tmp2 = reader.ReadInt32();
					(obj as Shark.SMDMarryPlayerInfo).MenPai = tmp2;
					continue;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
					tmp2 = reader.ReadInt32();
					(obj as Shark.SMDMarryPlayerInfo).Sex = tmp2;
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryPlayerInfo(), reader); }
		return (Shark.SMDMarryPlayerInfo)obj;
	}
	/// <summary>
	/// MarryRewardState is written unpacked, with its own field-1 header before every element. For
	/// example, [3, 5] becomes header 1, 3, header 1, 5. A null list writes nothing, and
	/// MarryLovePoints is always written.
	/// </summary>
	private static void Write(Shark.SMDMarryRewardData obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMarryRewardData)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryRewardData), obj.GetType()); }
		List<int> list1 = obj.MarryRewardState;
		if(list1 != null) {
			foreach(int num1 in list1) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32((int)num1, writer);
			}
		}
		int num3 = (int)obj.MarryLovePoints;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num3, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMarryRewardData Read(Shark.SMDMarryRewardData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			List<int> tmp1;
			int tmp2;
			int tmp3;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryRewardData(), reader); }
					// Elements are added to the list already held by the object. Merging into an
					// existing instance therefore extends the list rather than replacing it.
					tmp1 = (obj as Shark.SMDMarryRewardData).MarryRewardState;
					if(tmp1 == null) { tmp1 = new List<int>(); }
					// Both repeated encodings are accepted. WireType.String means packed: one
					// length-delimited block of varints is read until HasSubValue reports the
					// block is used up. Any other wire type means unpacked: one value per header.
					if(reader.WireType == WireType.String) {
						SubItemToken toke2 = ProtoReader.StartSubItem((ProtoReader)reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
							tmp2 = reader.ReadInt32();
							tmp1.Add((int)tmp2);
						}
						ProtoReader.EndSubItem((SubItemToken)toke2, reader);
					} else {
						// The current tag is saved so TryReadFieldHeader consumes the next header
						// only when it repeats this tag. A run such as 1:3, 1:5 is read in one
						// pass, and a different tag is left for the outer loop.
						tmp3 = (int)reader.FieldNumber;
						do {
							tmp2 = reader.ReadInt32();
							tmp1.Add((int)tmp2);
						} while (reader.TryReadFieldHeader((int)tmp3));
					}
					continue;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryRewardData(), reader); }
					tmp2 = reader.ReadInt32();
					(obj as Shark.SMDMarryRewardData).MarryLovePoints = tmp2;
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryRewardData(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryRewardData(), reader); }
		return (Shark.SMDMarryRewardData)obj;
	}
	/// <summary>
	/// Writes all four XinWu fields on every call. XinWuStatus is a varint of 0 or 1, and
	/// ReadBoolean on the other side turns it back into a bool.
	/// </summary>
	private static void Write(Shark.SMDMarryXinWuInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMarryXinWuInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryXinWuInfo), obj.GetType()); }
		int num1 = (int)obj.XinWuLevel;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num1, writer);
		int num2 = (int)obj.XinWuExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num2, writer);
		bool flag1 = (bool)obj.XinWuStatus;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean((bool)flag1, writer);
		int num4 = (int)obj.XinWuStepLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num4, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMarryXinWuInfo Read(Shark.SMDMarryXinWuInfo obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int tmp1;
			bool tmp2;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader); }
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMarryXinWuInfo).XinWuLevel = tmp1;
					continue;
				case 2:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader);
					}
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMarryXinWuInfo).XinWuExp = tmp1;
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader); }
					tmp2 = reader.ReadBoolean();
					(obj as Shark.SMDMarryXinWuInfo).XinWuStatus = tmp2;
					continue;
				case 4:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader);
					}
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMarryXinWuInfo).XinWuStepLevel = tmp1;
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMarryXinWuInfo(), reader); }
		return (Shark.SMDMarryXinWuInfo)obj;
	}
	/// <summary>
	/// Each of the four byte-array fields is written only when it is non-null. An empty array is
	/// still written, as a zero-length field. Each MissionUnits entry becomes its own field-5
	/// sub-message.
	/// </summary>
	private static void Write(Shark.SMDMission obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMission)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMission), obj.GetType()); }
		byte[] value1 = (byte[])obj.MissionData;
		if(value1 != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteBytes((byte[])value1, writer);
		}
		byte[] value2 = (byte[])obj.MissionCommitFlag;
		if(value2 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteBytes((byte[])value2, writer);
		}
		byte[] value3 = (byte[])obj.MissionFlag;
		if(value3 != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteBytes((byte[])value3, writer);
		}
		byte[] value4 = (byte[])obj.AchievementFlag;
		if(value4 != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteBytes((byte[])value4, writer);
		}
		List<Shark.SMDMissionUnit> list2 = obj.MissionUnits;
		if(list2 != null) {
			foreach(Shark.SMDMissionUnit current3 in list2) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				// StartSubItem opens a length-delimited frame for the element, and EndSubItem
				// closes it once the nested Write has emitted the element's fields. The two calls
				// must stay paired around that Write.
				SubItemToken token1 = ProtoWriter.StartSubItem((object)current3, writer);
				Write((Shark.SMDMissionUnit)current3, writer);
				ProtoWriter.EndSubItem((SubItemToken)token1, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMission Read(Shark.SMDMission obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			byte[] tmp1;
			byte[] tmp2;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					tmp1 = (byte[])(obj as Shark.SMDMission).MissionData;
					// AppendBytes receives the array the object already holds and returns the
					// array to store. The null check after it keeps the current value if nothing
					// comes back.
					tmp1 = ProtoReader.AppendBytes((byte[])tmp1, reader);
					tmp2 = tmp1;
					if(tmp2 != null) { (obj as Shark.SMDMission).MissionData = tmp2; }
					continue;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					tmp1 = (byte[])(obj as Shark.SMDMission).MissionCommitFlag;
					tmp1 = ProtoReader.AppendBytes((byte[])tmp1, reader);
					tmp2 = tmp1;
					if(tmp2 != null) { (obj as Shark.SMDMission).MissionCommitFlag = tmp2; }
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					tmp1 = (byte[])(obj as Shark.SMDMission).MissionFlag;
					tmp1 = ProtoReader.AppendBytes((byte[])tmp1, reader);
					tmp2 = tmp1;
					if(tmp2 != null) { (obj as Shark.SMDMission).MissionFlag = tmp2; }
					continue;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					tmp1 = (byte[])(obj as Shark.SMDMission).AchievementFlag;
					tmp1 = ProtoReader.AppendBytes((byte[])tmp1, reader);
					tmp2 = tmp1;
					if(tmp2 != null) { (obj as Shark.SMDMission).AchievementFlag = tmp2; }
					continue;
				case 5:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					List<Shark.SMDMissionUnit> tmp3;
					Shark.SMDMissionUnit tmp4;
					// Units are added to the list the object already holds, so a merge extends
					// MissionUnits instead of replacing it.
					tmp3 = (obj as Shark.SMDMission).MissionUnits;
					if(tmp3 == null) { tmp3 = new List<Shark.SMDMissionUnit>(); }
					// Sub-messages cannot be packed, so there is only the unpacked path. Each
					// element is read with a null target so that every entry is a fresh
					// SMDMissionUnit. The loop continues while the next header is again tag 5.
					int tmp5 = (int)reader.FieldNumber;
					do {
						// StartSubItem limits the nested Read to this element's length prefix. The
						// nested loop then stops at the frame boundary, and EndSubItem moves the
						// reader past it.
						SubItemToken tok6 = ProtoReader.StartSubItem((ProtoReader)reader);
						tmp4 = (Shark.SMDMissionUnit)Read((Shark.SMDMissionUnit)null, reader);
						ProtoReader.EndSubItem((SubItemToken)tok6, reader);
						tmp3.Add((Shark.SMDMissionUnit)tmp4);
					} while (reader.TryReadFieldHeader((int)tmp5));
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMission(), reader); }
		return (Shark.SMDMission)obj;
	}
	/// <summary>
	/// MissionId, State and Flag are always written. Param is written unpacked, one field-4 header
	/// per element, and a null Param list writes nothing.
	/// </summary>
	private static void Write(Shark.SMDMissionUnit obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMissionUnit)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMissionUnit), obj.GetType()); }
		int num1 = (int)obj.MissionId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num1, writer);
		int num2 = (int)obj.State;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num2, writer);
		int num3 = (int)obj.Flag;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num3, writer);
		List<int> list3 = obj.Param;
		if(list3 != null) {
			foreach(int num4 in list3) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32((int)num4, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMissionUnit Read(Shark.SMDMissionUnit obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int tmp1;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader); }
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMissionUnit).MissionId = tmp1;
					continue;
				case 2:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader);
					}
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMissionUnit).State = tmp1;
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader); }
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMissionUnit).Flag = tmp1;
					continue;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader); }
					// Param accepts packed and unpacked input in the same way as MarryRewardState
					// above, and values are appended to the existing list.
					List<int> tmp2 = (List<int>)(obj as Shark.SMDMissionUnit).Param;
					if(tmp2 == null) { tmp2 = new List<int>(); }
					if(reader.WireType == WireType.String) {
						SubItemToken tok2 = ProtoReader.StartSubItem((ProtoReader)reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
							tmp1 = reader.ReadInt32();
							tmp2.Add((int)tmp1);
						}
						ProtoReader.EndSubItem((SubItemToken)tok2, reader);
					} else {
						// Saves tag 4 so that consecutive unpacked Param entries are read in one
						// run. Any other tag returns control to the outer loop.
						int tmp3 = (int)reader.FieldNumber;
						do {
							tmp1 = reader.ReadInt32();
							tmp2.Add((int)tmp1);
						} while (reader.TryReadFieldHeader((int)tmp3));
					}
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMissionUnit(), reader); }
		return (Shark.SMDMissionUnit)obj;
	}
	/// <summary>
	/// Writes all three fields on every call. UserGuid is an int64 varint, and the two counts are
	/// int32 varints.
	/// </summary>
	private static void Write(Shark.SMDMoBaiData obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMoBaiData)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMoBaiData), obj.GetType()); }
		long num1 = (long)obj.UserGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64((long)num1, writer);
		int num2 = (int)obj.FlowerCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num2, writer);
		int num3 = (int)obj.BombCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num3, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Fields may come in any order, and a repeated tag overwrites the earlier value because each
	/// case assigns directly.
	/// </summary>
	private static Shark.SMDMoBaiData Read(Shark.SMDMoBaiData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			long tmp1;
			int tmp2;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMoBaiData(), reader); }
					tmp1 = reader.ReadInt64();
					(obj as Shark.SMDMoBaiData).UserGuid = tmp1;
					continue;
				case 2:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMoBaiData(), reader);
					}
					tmp2 = reader.ReadInt32();
					(obj as Shark.SMDMoBaiData).FlowerCount = tmp2;
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMoBaiData(), reader); }
					tmp2 = reader.ReadInt32();
					(obj as Shark.SMDMoBaiData).BombCount = tmp2;
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMoBaiData(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMoBaiData(), reader); }
		return (Shark.SMDMoBaiData)obj;
	}
	/// <summary>
	/// Each MonitorList entry is written as a length-delimited field-1 sub-message, followed by
	/// Time and Level, which are always written.
	/// </summary>
	private static void Write(Shark.SMDMonitorData obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMonitorData)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMonitorData), obj.GetType()); }
		List<Shark.SMDMonitorUnit> list1 = obj.MonitorList;
		if(list1 != null) {
			foreach(Shark.SMDMonitorUnit current1 in list1) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem((object)current1, writer);
				Write((Shark.SMDMonitorUnit)current1, writer);
				ProtoWriter.EndSubItem((SubItemToken)token2, writer);
			}
		}
		int num3 = (int)obj.Time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num3, writer);
		int num4 = (int)obj.Level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num4, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMonitorData Read(Shark.SMDMonitorData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			List<Shark.SMDMonitorUnit> tmp1;
			Shark.SMDMonitorUnit tmp2;
			int tmp3;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorData(), reader); }
					// New units are added after any units already in the object's MonitorList.
					tmp1 = (obj as Shark.SMDMonitorData).MonitorList;
					if(tmp1 == null) { tmp1 = new List<Shark.SMDMonitorUnit>(); }
					// Saves tag 1 so the do/while reads back-to-back MonitorList entries in one
					// run. Each entry is read into a fresh SMDMonitorUnit between StartSubItem and
					// EndSubItem.
					tmp3 = (int)reader.FieldNumber;
					do {
						SubItemToken tok4 = ProtoReader.StartSubItem((ProtoReader)reader);
						tmp2 = (Shark.SMDMonitorUnit)Read((Shark.SMDMonitorUnit)null, reader);
						ProtoReader.EndSubItem((SubItemToken)tok4, reader);
						tmp1.Add(tmp2);
					} while (reader.TryReadFieldHeader((int)tmp3));
					continue;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorData(), reader); }
					tmp3 = reader.ReadInt32();
					(obj as Shark.SMDMonitorData).Time = tmp3;
					continue;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorData(), reader); }
					tmp3 = reader.ReadInt32();
					(obj as Shark.SMDMonitorData).Level = tmp3;
					continue;
				default:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMonitorData(), reader);
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorData(), reader); }
		return (Shark.SMDMonitorData)obj;
	}
	/// <summary>
	/// Id and Value are always written. DelValue is optional and is guarded by its own Specified
	/// flag.
	/// </summary>
	private static void Write(Shark.SMDMonitorUnit obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMonitorUnit)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMonitorUnit), obj.GetType()); }
		int num1 = (int)obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num1, writer);
		long num2 = (long)obj.Value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64((long)num2, writer);
		// Field 3 goes out only when DelValueSpecified is true. This lets a DelValue of zero that
		// was explicitly set be told apart from one that is absent. When the flag is false, field
		// 3 is omitted even if DelValue is non-zero.
		if(obj.DelValueSpecified == true) {
			long num4 = (long)obj.DelValue;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64((long)num4, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	private static Shark.SMDMonitorUnit Read(Shark.SMDMonitorUnit obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int tmp1;
			long tmp2;
			switch (field) {
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorUnit(), reader); }
					tmp1 = reader.ReadInt32();
					(obj as Shark.SMDMonitorUnit).Id = tmp1;
					continue;
				case 2:
					if(obj == null) {
						ProtoReader.NoteObject(obj = new Shark.SMDMonitorUnit(), reader);
					}
					tmp2 = reader.ReadInt64();
					(obj as Shark.SMDMonitorUnit).Value = tmp2;
					continue;
				// Reading field 3 sets both DelValue and DelValueSpecified. A unit that is read
				// and then written again therefore keeps field 3, even when its value is zero.
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorUnit(), reader); }
					tmp2 = reader.ReadInt64();
					(obj as Shark.SMDMonitorUnit).DelValue = tmp2;
					(obj as Shark.SMDMonitorUnit).DelValueSpecified = true;
					continue;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorUnit(), reader); }
					reader.AppendExtensionData((IExtensible)obj);
					continue;
			}
		}
		if(obj == null) { ProtoReader.NoteObject(obj = new Shark.SMDMonitorUnit(), reader); }
		return (Shark.SMDMonitorUnit)obj;
	}
	/// <summary>
	/// Writes SeasonId and Score as int32 varints on every call, then any stored extension data.
	/// </summary>
	private static void Write(Shark.SMDMySeasonRankData obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Shark.SMDMySeasonRankData)) { TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMySeasonRankData), obj.GetType()); }
		int num1 = (int)obj.SeasonId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num1, writer);
		int num2 = (int)obj.Score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)num2, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
}
