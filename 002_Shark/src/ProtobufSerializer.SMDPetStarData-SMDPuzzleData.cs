/*
 * Converts several Shark data records to and from the protocol buffers wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader, as members of one partial TypeModel class.
 * Each Write method rejects subclasses, emits its fields in ascending field-number order and
 * finishes with any stored extension data. Each Read method loops over the incoming field headers,
 * creates its target object when it first needs one, and routes unrecognised field numbers into
 * extension data. Nested messages and list elements are written between StartSubItem and
 * EndSubItem. They are read by calling the matching overloaded Read with the same reader, so these
 * methods reach one another through overload resolution on the static parameter type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Fills obj, or a new SMDPetStarData when obj is null, from the current message: field 1 goes
	/// to Id, 2 to LevelUpId, 3 to SmallLevel and 4 to SmallTotalLevel, and any other field goes to
	/// extension data. A field that appears twice keeps its last value, because each occurrence
	/// overwrites the property.
	/// </summary>
	private static global::Shark.SMDPetStarData Read(global::Shark.SMDPetStarData obj, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
		// current sub-item, which ends the loop. The if-chain then picks the branch by that
		// number.
		while ((num = reader.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							// The object is created only when the first field arrives, and
							// NoteObject registers it with the reader before any value is stored.
							// Every branch repeats this guard because any field may come first.
							if (obj == null) {
								global::Shark.SMDPetStarData sMDPetStarData = new global::Shark.SMDPetStarData();
								ProtoReader.NoteObject(sMDPetStarData, reader);
								obj = sMDPetStarData;
							}
							// Field numbers other than 1 to 4 are not dropped: AppendExtensionData
							// keeps the raw field on obj, where the writer-side
							// AppendExtensionData can later emit it again.
							reader.AppendExtensionData(obj);
						} else {
							if (obj == null) {
								global::Shark.SMDPetStarData sMDPetStarData2 = new global::Shark.SMDPetStarData();
								ProtoReader.NoteObject(sMDPetStarData2, reader);
								obj = sMDPetStarData2;
							}
							num2 = reader.ReadInt32();
							obj.SmallTotalLevel = num2;
							// The Specified flag records that field 4 was present on the wire, so
							// callers can tell a sent zero from an absent value. Fields 1 and 2
							// set no such flag, but field 3 does.
							obj.SmallTotalLevelSpecified = true;
						}
					} else {
						if (obj == null) {
							global::Shark.SMDPetStarData sMDPetStarData3 = new global::Shark.SMDPetStarData();
							ProtoReader.NoteObject(sMDPetStarData3, reader);
							obj = sMDPetStarData3;
						}
						num2 = reader.ReadInt32();
						obj.SmallLevel = num2;
						obj.SmallLevelSpecified = true;
					}
				} else {
					if (obj == null) {
						global::Shark.SMDPetStarData sMDPetStarData4 = new global::Shark.SMDPetStarData();
						ProtoReader.NoteObject(sMDPetStarData4, reader);
						obj = sMDPetStarData4;
					}
					num2 = reader.ReadInt32();
					obj.LevelUpId = num2;
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPetStarData sMDPetStarData5 = new global::Shark.SMDPetStarData();
					ProtoReader.NoteObject(sMDPetStarData5, reader);
					obj = sMDPetStarData5;
				}
				num2 = reader.ReadInt32();
				obj.Id = num2;
			}
		}
		// An empty message, where the first header read is 0, still yields a new noted object, so
		// this method never returns null.
		if (obj == null) {
			global::Shark.SMDPetStarData sMDPetStarData6 = new global::Shark.SMDPetStarData();
			ProtoReader.NoteObject(sMDPetStarData6, reader);
			obj = sMDPetStarData6;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPetTreasureData: fields 1 to 4 as varints, then each SceneList entry as
	/// field 5 and each RewardList entry as field 6, each one a length-delimited sub-message.
	/// </summary>
	private static void Write(global::Shark.SMDPetTreasureData obj, ProtoWriter writer) {
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// before anything is written, and a null obj already fails at the GetType call.
		if (obj.GetType() != typeof(global::Shark.SMDPetTreasureData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPetTreasureData), obj.GetType());
		}
		int arg = obj.MountId;
		global::System.Collections.Generic.List<global::Shark.PetTreasureSceneData> sceneList = obj.SceneList;
		global::System.Collections.Generic.List<global::Shark.PetTreasureRewardData> rewardList = obj.RewardList;
		// Scalars are written unconditionally, so a zero MountId still costs a header and a value
		// byte. For field 1 with WireType.Variant, the header is the single byte (1 << 3) | 0 = 8.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg, writer);
		int arg2 = obj.SceneId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg2, writer);
		long arg3 = obj.StartTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// StartTime and Duration are 64-bit and go through WriteInt64, matching the ReadInt64
		// calls for fields 3 and 4 in the Read below.
		ProtoWriter.WriteInt64(arg3, writer);
		long arg4 = obj.Duration;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt64(arg4, writer);
		// A null list writes nothing for field 5, and neither does an empty list, so a reader
		// cannot tell the two apart.
		if (sceneList != null) {
			global::System.Collections.Generic.List<global::Shark.PetTreasureSceneData>.Enumerator enumerator = sceneList.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::Shark.PetTreasureSceneData current = enumerator.Current;
					// Each element gets its own field-5 header with WireType.String, giving the
					// header byte (5 << 3) | 2 = 42. Three scenes therefore produce three
					// consecutive records tagged 42.
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					// StartSubItem opens a length-prefixed region that EndSubItem closes using the
					// token. The nested Write for PetTreasureSceneData must run between the two
					// calls so its bytes land inside that region.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		if (rewardList != null) {
			global::System.Collections.Generic.List<global::Shark.PetTreasureRewardData>.Enumerator enumerator2 = rewardList.GetEnumerator();
			try {
				while (enumerator2.MoveNext()) {
					global::Shark.PetTreasureRewardData current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
					Write(current2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator2).Dispose();
			}
		}
		// Extension data captured by the Read path is appended after the known fields, so unknown
		// fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Rebuilds an SMDPetTreasureData from fields 1 to 6. Fields 5 and 6 are repeated sub-messages
	/// read in runs; the other fields overwrite their property each time they appear.
	/// </summary>
	private static global::Shark.SMDPetTreasureData Read(global::Shark.SMDPetTreasureData obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									if (obj == null) {
										global::Shark.SMDPetTreasureData sMDPetTreasureData = new global::Shark.SMDPetTreasureData();
										ProtoReader.NoteObject(sMDPetTreasureData, reader);
										obj = sMDPetTreasureData;
									}
									reader.AppendExtensionData(obj);
								} else {
									if (obj == null) {
										global::Shark.SMDPetTreasureData sMDPetTreasureData2 = new global::Shark.SMDPetTreasureData();
										ProtoReader.NoteObject(sMDPetTreasureData2, reader);
										obj = sMDPetTreasureData2;
									}
									// The list is taken from obj.RewardList, and a fresh List is
									// created when that property is null. Each decoded item is
									// appended to this local list.
									List<global::Shark.PetTreasureRewardData> rewardList = obj.RewardList;
									if (rewardList == null) {
										rewardList = new global::System.Collections.Generic.List<global::Shark.PetTreasureRewardData>();
									}
									// FieldNumber still holds 6, the header just read.
									// TryReadFieldHeader(num2) in the loop condition consumes the
									// next header only if it is also 6, so a run of three rewards
									// is read in one pass of the outer loop. A header with a
									// different number is left for ReadFieldHeader.
									num2 = reader.FieldNumber;
									do {
										SubItemToken token = ProtoReader.StartSubItem(reader);
										// Passing null makes the nested Read build a new element
										// for each entry. StartSubItem and EndSubItem bound the
										// reader to that element's length prefix, so the nested
										// loop stops at the element's end.
										rewardList.Add(Read((global::Shark.PetTreasureRewardData)null, reader));
										ProtoReader.EndSubItem(token, reader);
									}
									while (reader.TryReadFieldHeader(num2));
								}
							} else {
								if (obj == null) {
									global::Shark.SMDPetTreasureData sMDPetTreasureData3 = new global::Shark.SMDPetTreasureData();
									ProtoReader.NoteObject(sMDPetTreasureData3, reader);
									obj = sMDPetTreasureData3;
								}
								List<global::Shark.PetTreasureSceneData> sceneList = obj.SceneList;
								if (sceneList == null) {
									sceneList = new global::System.Collections.Generic.List<global::Shark.PetTreasureSceneData>();
								}
								num2 = reader.FieldNumber;
								do {
									SubItemToken token2 = ProtoReader.StartSubItem(reader);
									sceneList.Add(Read((global::Shark.PetTreasureSceneData)null, reader));
									ProtoReader.EndSubItem(token2, reader);
								}
								while (reader.TryReadFieldHeader(num2));
							}
						} else {
							if (obj == null) {
								global::Shark.SMDPetTreasureData sMDPetTreasureData4 = new global::Shark.SMDPetTreasureData();
								ProtoReader.NoteObject(sMDPetTreasureData4, reader);
								obj = sMDPetTreasureData4;
							}
							// Duration and StartTime are read with ReadInt64, so values beyond the
							// 32-bit range are kept intact.
							obj.Duration = reader.ReadInt64();
						}
					} else {
						if (obj == null) {
							global::Shark.SMDPetTreasureData sMDPetTreasureData5 = new global::Shark.SMDPetTreasureData();
							ProtoReader.NoteObject(sMDPetTreasureData5, reader);
							obj = sMDPetTreasureData5;
						}
						obj.StartTime = reader.ReadInt64();
					}
				} else {
					if (obj == null) {
						global::Shark.SMDPetTreasureData sMDPetTreasureData6 = new global::Shark.SMDPetTreasureData();
						ProtoReader.NoteObject(sMDPetTreasureData6, reader);
						obj = sMDPetTreasureData6;
					}
					obj.SceneId = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPetTreasureData sMDPetTreasureData7 = new global::Shark.SMDPetTreasureData();
					ProtoReader.NoteObject(sMDPetTreasureData7, reader);
					obj = sMDPetTreasureData7;
				}
				obj.MountId = reader.ReadInt32();
			}
		}
		if (obj == null) {
			global::Shark.SMDPetTreasureData sMDPetTreasureData8 = new global::Shark.SMDPetTreasureData();
			ProtoReader.NoteObject(sMDPetTreasureData8, reader);
			obj = sMDPetTreasureData8;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPrayData as ActivityId under field 1 and Points under field 2, then each
	/// BuyGoods entry as a sub-message under field 3.
	/// </summary>
	private static void Write(global::Shark.SMDPrayData obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPrayData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPrayData), obj.GetType());
		}
		int arg = obj.ActivityId;
		int arg2 = obj.Points;
		global::System.Collections.Generic.List<global::Shark.SMDGoodInfo> buyGoods = obj.BuyGoods;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg2, writer);
		// A null or empty BuyGoods writes no field 3 at all. Each element that is present is
		// written by the SMDGoodInfo overload inside its own length-prefixed sub-item.
		if (buyGoods != null) {
			global::System.Collections.Generic.List<global::Shark.SMDGoodInfo>.Enumerator enumerator = buyGoods.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::Shark.SMDGoodInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an SMDPrayData: fields 1 and 2 overwrite ActivityId and Points, runs of field 3 append
	/// SMDGoodInfo items, and any other field becomes extension data.
	/// </summary>
	private static global::Shark.SMDPrayData Read(global::Shark.SMDPrayData obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (obj == null) {
							global::Shark.SMDPrayData sMDPrayData = new global::Shark.SMDPrayData();
							ProtoReader.NoteObject(sMDPrayData, reader);
							obj = sMDPrayData;
						}
						reader.AppendExtensionData(obj);
					} else {
						if (obj == null) {
							global::Shark.SMDPrayData sMDPrayData2 = new global::Shark.SMDPrayData();
							ProtoReader.NoteObject(sMDPrayData2, reader);
							obj = sMDPrayData2;
						}
						List<global::Shark.SMDGoodInfo> buyGoods = obj.BuyGoods;
						if (buyGoods == null) {
							buyGoods = new global::System.Collections.Generic.List<global::Shark.SMDGoodInfo>();
						}
						// Uses the same run-reading pattern as above. For the wire sequence 3, 3,
						// 2, this do-while reads two goods, then control returns to the outer
						// loop, which handles field 2.
						num2 = reader.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(reader);
							buyGoods.Add(Read((global::Shark.SMDGoodInfo)null, reader));
							ProtoReader.EndSubItem(token, reader);
						}
						while (reader.TryReadFieldHeader(num2));
					}
				} else {
					if (obj == null) {
						global::Shark.SMDPrayData sMDPrayData3 = new global::Shark.SMDPrayData();
						ProtoReader.NoteObject(sMDPrayData3, reader);
						obj = sMDPrayData3;
					}
					obj.Points = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPrayData sMDPrayData4 = new global::Shark.SMDPrayData();
					ProtoReader.NoteObject(sMDPrayData4, reader);
					obj = sMDPrayData4;
				}
				obj.ActivityId = reader.ReadInt32();
			}
		}
		if (obj == null) {
			global::Shark.SMDPrayData sMDPrayData5 = new global::Shark.SMDPrayData();
			ProtoReader.NoteObject(sMDPrayData5, reader);
			obj = sMDPrayData5;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPrayRecordData as ActivityId under field 1, followed by each RecordList
	/// unit as a field-2 sub-message written by the SMDPrayRecordUnit overload below.
	/// </summary>
	private static void Write(global::Shark.SMDPrayRecordData obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPrayRecordData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPrayRecordData), obj.GetType());
		}
		int arg = obj.ActivityId;
		global::System.Collections.Generic.List<global::Shark.SMDPrayRecordUnit> recordList = obj.RecordList;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg, writer);
		if (recordList != null) {
			global::System.Collections.Generic.List<global::Shark.SMDPrayRecordUnit>.Enumerator enumerator = recordList.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::Shark.SMDPrayRecordUnit current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an SMDPrayRecordData. Each run of field 2 is decoded element by element through the
	/// SMDPrayRecordUnit Read overload in this class, with null passed so every element is a new
	/// object.
	/// </summary>
	private static global::Shark.SMDPrayRecordData Read(global::Shark.SMDPrayRecordData obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
				if (num != 2) {
					if (obj == null) {
						global::Shark.SMDPrayRecordData sMDPrayRecordData = new global::Shark.SMDPrayRecordData();
						ProtoReader.NoteObject(sMDPrayRecordData, reader);
						obj = sMDPrayRecordData;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						global::Shark.SMDPrayRecordData sMDPrayRecordData2 = new global::Shark.SMDPrayRecordData();
						ProtoReader.NoteObject(sMDPrayRecordData2, reader);
						obj = sMDPrayRecordData2;
					}
					List<global::Shark.SMDPrayRecordUnit> recordList = obj.RecordList;
					if (recordList == null) {
						recordList = new global::System.Collections.Generic.List<global::Shark.SMDPrayRecordUnit>();
					}
					num2 = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						recordList.Add(Read((global::Shark.SMDPrayRecordUnit)null, reader));
						ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(num2));
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPrayRecordData sMDPrayRecordData3 = new global::Shark.SMDPrayRecordData();
					ProtoReader.NoteObject(sMDPrayRecordData3, reader);
					obj = sMDPrayRecordData3;
				}
				obj.ActivityId = reader.ReadInt32();
			}
		}
		if (obj == null) {
			global::Shark.SMDPrayRecordData sMDPrayRecordData4 = new global::Shark.SMDPrayRecordData();
			ProtoReader.NoteObject(sMDPrayRecordData4, reader);
			obj = sMDPrayRecordData4;
		}
		return obj;
	}

	/// <summary>
	/// Serialises one SMDPrayRecordUnit: UserGuid as a 64-bit varint under field 1, ItemId under 2,
	/// ItemNum under 3, and UserName under 4 only when it is not null.
	/// </summary>
	private static void Write(global::Shark.SMDPrayRecordUnit obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPrayRecordUnit)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPrayRecordUnit), obj.GetType());
		}
		long arg = obj.UserGuid;
		int arg2 = obj.ItemId;
		int arg3 = obj.ItemNum;
		string userName = obj.UserName;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(arg, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg2, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg3, writer);
		// A null UserName writes no field 4. An empty string still writes the header followed by a
		// zero length.
		if (userName != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(userName, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an SMDPrayRecordUnit field by field. UserGuid is its only 64-bit field and UserName
	/// its only length-delimited one.
	/// </summary>
	private static global::Shark.SMDPrayRecordUnit Read(global::Shark.SMDPrayRecordUnit obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (obj == null) {
								global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit = new global::Shark.SMDPrayRecordUnit();
								ProtoReader.NoteObject(sMDPrayRecordUnit, reader);
								obj = sMDPrayRecordUnit;
							}
							reader.AppendExtensionData(obj);
						} else {
							if (obj == null) {
								global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit2 = new global::Shark.SMDPrayRecordUnit();
								ProtoReader.NoteObject(sMDPrayRecordUnit2, reader);
								obj = sMDPrayRecordUnit2;
							}
							// UserName is assigned only when the result is not null, so in that
							// case an earlier value on a reused obj is kept.
							string text = reader.ReadString();
							if (text != null) {
								obj.UserName = text;
							}
						}
					} else {
						if (obj == null) {
							global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit3 = new global::Shark.SMDPrayRecordUnit();
							ProtoReader.NoteObject(sMDPrayRecordUnit3, reader);
							obj = sMDPrayRecordUnit3;
						}
						num2 = reader.ReadInt32();
						obj.ItemNum = num2;
					}
				} else {
					if (obj == null) {
						global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit4 = new global::Shark.SMDPrayRecordUnit();
						ProtoReader.NoteObject(sMDPrayRecordUnit4, reader);
						obj = sMDPrayRecordUnit4;
					}
					num2 = reader.ReadInt32();
					obj.ItemId = num2;
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit5 = new global::Shark.SMDPrayRecordUnit();
					ProtoReader.NoteObject(sMDPrayRecordUnit5, reader);
					obj = sMDPrayRecordUnit5;
				}
				// UserGuid is read with ReadInt64, matching WriteInt64 in the Write above. Reading
				// it as Int32 would misread values above the 32-bit range.
				long num3 = reader.ReadInt64();
				obj.UserGuid = num3;
			}
		}
		if (obj == null) {
			global::Shark.SMDPrayRecordUnit sMDPrayRecordUnit6 = new global::Shark.SMDPrayRecordUnit();
			ProtoReader.NoteObject(sMDPrayRecordUnit6, reader);
			obj = sMDPrayRecordUnit6;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPrivilegeUnit with all five fields always written, including false flags
	/// and zero times.
	/// </summary>
	private static void Write(global::Shark.SMDPrivilegeUnit obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPrivilegeUnit)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPrivilegeUnit), obj.GetType());
		}
		int arg = obj.Id;
		bool arg2 = obj.Enabled;
		bool arg3 = obj.Forever;
		long arg4 = obj.ExpiryTime;
		long arg5 = obj.RenewalTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(arg, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// WriteBoolean emits the varint 0 or 1 after the header. Enabled and Forever therefore
		// take two bytes each on the wire: a header of 16 or 24, then the value.
		ProtoWriter.WriteBoolean(arg2, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(arg3, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		// ExpiryTime (field 4) and RenewalTime (field 5) are 64-bit varints. The Read below
		// assigns them from ReadInt64 using the same numbering.
		ProtoWriter.WriteInt64(arg4, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(arg5, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an SMDPrivilegeUnit. The variable flag is shared scratch for the two boolean branches
	/// (field 2 to Enabled, field 3 to Forever), and each branch overwrites it before use.
	/// </summary>
	private static global::Shark.SMDPrivilegeUnit Read(global::Shark.SMDPrivilegeUnit obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			bool flag;
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (obj == null) {
									global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit = new global::Shark.SMDPrivilegeUnit();
									ProtoReader.NoteObject(sMDPrivilegeUnit, reader);
									obj = sMDPrivilegeUnit;
								}
								reader.AppendExtensionData(obj);
							} else {
								if (obj == null) {
									global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit2 = new global::Shark.SMDPrivilegeUnit();
									ProtoReader.NoteObject(sMDPrivilegeUnit2, reader);
									obj = sMDPrivilegeUnit2;
								}
								long num2 = reader.ReadInt64();
								obj.RenewalTime = num2;
							}
						} else {
							if (obj == null) {
								global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit3 = new global::Shark.SMDPrivilegeUnit();
								ProtoReader.NoteObject(sMDPrivilegeUnit3, reader);
								obj = sMDPrivilegeUnit3;
							}
							long num2 = reader.ReadInt64();
							obj.ExpiryTime = num2;
						}
					} else {
						if (obj == null) {
							global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit4 = new global::Shark.SMDPrivilegeUnit();
							ProtoReader.NoteObject(sMDPrivilegeUnit4, reader);
							obj = sMDPrivilegeUnit4;
						}
						flag = reader.ReadBoolean();
						obj.Forever = flag;
					}
				} else {
					if (obj == null) {
						global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit5 = new global::Shark.SMDPrivilegeUnit();
						ProtoReader.NoteObject(sMDPrivilegeUnit5, reader);
						obj = sMDPrivilegeUnit5;
					}
					flag = reader.ReadBoolean();
					obj.Enabled = flag;
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit6 = new global::Shark.SMDPrivilegeUnit();
					ProtoReader.NoteObject(sMDPrivilegeUnit6, reader);
					obj = sMDPrivilegeUnit6;
				}
				obj.Id = reader.ReadInt32();
			}
		}
		if (obj == null) {
			global::Shark.SMDPrivilegeUnit sMDPrivilegeUnit7 = new global::Shark.SMDPrivilegeUnit();
			ProtoReader.NoteObject(sMDPrivilegeUnit7, reader);
			obj = sMDPrivilegeUnit7;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPushSettingUnit: each PushTags string becomes its own field-1 record, then
	/// NoPushTime is written as a field-2 sub-message when it is not null.
	/// </summary>
	private static void Write(global::Shark.SMDPushSettingUnit obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPushSettingUnit)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPushSettingUnit), obj.GetType());
		}
		global::System.Collections.Generic.List<string> pushTags = obj.PushTags;
		global::Shark.NoPushTimeUnit noPushTime = obj.NoPushTime;
		if (pushTags != null) {
			global::System.Collections.Generic.List<string>.Enumerator enumerator = pushTags.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					string current = enumerator.Current;
					// Tags are written as repeated length-delimited strings with one header per
					// tag. Two tags, for example, give two field-1 records, each with the header
					// byte (1 << 3) | 2 = 10.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		// A null NoPushTime omits field 2 entirely. Otherwise the NoPushTimeUnit overload writes
		// its fields inside the length-prefixed sub-item.
		if (noPushTime != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(noPushTime, writer);
			Write(noPushTime, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an SMDPushSettingUnit: runs of field 1 become tag strings, field 2 is a single nested
	/// NoPushTimeUnit, and any other number goes to extension data.
	/// </summary>
	private static global::Shark.SMDPushSettingUnit Read(global::Shark.SMDPushSettingUnit obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (obj == null) {
						global::Shark.SMDPushSettingUnit sMDPushSettingUnit = new global::Shark.SMDPushSettingUnit();
						ProtoReader.NoteObject(sMDPushSettingUnit, reader);
						obj = sMDPushSettingUnit;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						global::Shark.SMDPushSettingUnit sMDPushSettingUnit2 = new global::Shark.SMDPushSettingUnit();
						ProtoReader.NoteObject(sMDPushSettingUnit2, reader);
						obj = sMDPushSettingUnit2;
					}
					// The current NoPushTime is passed into the nested Read as its starting
					// object. The result replaces the property only when it is not null.
					global::Shark.NoPushTimeUnit noPushTime = obj.NoPushTime;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::Shark.NoPushTimeUnit noPushTimeUnit = Read(noPushTime, reader);
					ProtoReader.EndSubItem(token, reader);
					if (noPushTimeUnit != null) {
						obj.NoPushTime = noPushTimeUnit;
					}
				}
			} else {
				if (obj == null) {
					global::Shark.SMDPushSettingUnit sMDPushSettingUnit3 = new global::Shark.SMDPushSettingUnit();
					ProtoReader.NoteObject(sMDPushSettingUnit3, reader);
					obj = sMDPushSettingUnit3;
				}
				List<string> pushTags = obj.PushTags;
				if (pushTags == null) {
					pushTags = new global::System.Collections.Generic.List<string>();
				}
				// num is reused here to hold 1 for TryReadFieldHeader. The outer while assigns num
				// afresh from ReadFieldHeader on its next pass, so the reuse does not disturb the
				// field dispatch.
				num = reader.FieldNumber;
				do {
					// Each string in the run is appended in wire order, so the list keeps the tags
					// in the order they were sent.
					pushTags.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(num));
			}
		}
		if (obj == null) {
			global::Shark.SMDPushSettingUnit sMDPushSettingUnit4 = new global::Shark.SMDPushSettingUnit();
			ProtoReader.NoteObject(sMDPushSettingUnit4, reader);
			obj = sMDPushSettingUnit4;
		}
		return obj;
	}

	/// <summary>
	/// Serialises an SMDPuzzleData: three repeated numeric lists with a header for every value,
	/// then two optional ints gated by Specified flags.
	/// </summary>
	private static void Write(global::Shark.SMDPuzzleData obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Shark.SMDPuzzleData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPuzzleData), obj.GetType());
		}
		global::System.Collections.Generic.List<int> completeFlag = obj.CompleteFlag;
		global::System.Collections.Generic.List<long> openTime = obj.OpenTime;
		global::System.Collections.Generic.List<long> endTime = obj.EndTime;
		// The lists are written unpacked, so every CompleteFlag value gets its own field-1 varint
		// header. A list {1, 0, 1} becomes three header-value pairs rather than one
		// length-prefixed block.
		if (completeFlag != null) {
			global::System.Collections.Generic.List<int>.Enumerator enumerator = completeFlag.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		// OpenTime (field 2) and EndTime (field 3) hold 64-bit values and go through WriteInt64,
		// with one header per element.
		if (openTime != null) {
			global::System.Collections.Generic.List<long>.Enumerator enumerator2 = openTime.GetEnumerator();
			try {
				while (enumerator2.MoveNext()) {
					long current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt64(current2, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator2).Dispose();
			}
		}
		if (endTime != null) {
			global::System.Collections.Generic.List<long>.Enumerator enumerator3 = endTime.GetEnumerator();
			try {
				while (enumerator3.MoveNext()) {
					long current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt64(current3, writer);
				}
			} finally {
				((global::System.IDisposable)enumerator3).Dispose();
			}
		}
		// JoinRew is written only when JoinRewSpecified is true, so an unset value is left off the
		// wire entirely instead of being sent as 0. Days follows the same rule for field 5.
		if (obj.JoinRewSpecified) {
			int arg = obj.JoinRew;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(arg, writer);
		}
		if (obj.DaysSpecified) {
			int arg2 = obj.Days;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(arg2, writer);
		}
		// Extension data goes last, after field 5, as in every Write method here.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
