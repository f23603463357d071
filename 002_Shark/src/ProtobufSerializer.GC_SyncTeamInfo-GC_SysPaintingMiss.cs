/*
 * Protobuf-net serialization routines for a set of game messages, written out by hand as static
 * Write and Read overloads on one partial model class, with one pair per message type. Write
 * checks the exact runtime type, then emits each property under a fixed field number in ascending
 * order, nesting sub-messages through recursive Write calls wrapped in StartSubItem and
 * EndSubItem. Read loops over field headers, dispatches on the field number, and creates the
 * target object lazily the first time a field arrives. It keeps unknown fields as extension data
 * so that a later Write can emit them again. Calls between these routines pick an overload by
 * static type, which is why element readers are called with a typed null.
 */
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills a GC_SyncTeamInfo from the reader, merging into value when a non-null instance is
	/// passed in. The returned object is the one that was passed in or the one created here.
	/// </summary>
	private static global::Shark.GC_SyncTeamInfo Read(global::Shark.GC_SyncTeamInfo value, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, and zero or less marks the end of this
		// message or of the enclosing sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// Each case repeats this lazy creation, so the first field seen creates and
				// registers the object and later cases find value already set; NoteObject is
				// called before any property is assigned.
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// Scalar fields simply overwrite, so if the same field number arrives twice the
				// last value wins.
				value.TeamId = source.ReadInt32();
				continue;
			case 2:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// TeamLeader is the one 64-bit field in this message and is read as an Int64
				// varint rather than Int32.
				value.TeamLeader = source.ReadInt64();
				continue;
			case 3:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.TargetId = source.ReadInt32();
				continue;
			case 4:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.MinLimit = source.ReadInt32();
				continue;
			case 5:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.MaxLimit = source.ReadInt32();
				continue;
			case 6:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.IsAutoMatch = source.ReadBoolean();
				continue;
			case 7:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.TeamShipId = source.ReadInt32();
				continue;
			case 8:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.IsInTeamShip = source.ReadBoolean();
				continue;
			case 9:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<global::Shark.TeamMemberInfo> x2 = value.TeamMemberList;
				if(x2 == null) x2 = new List<global::Shark.TeamMemberInfo>();
				// The current field number is kept so the loop below can keep going while the
				// following entries carry the same number.
				int y2 = source.FieldNumber;
				// Each pass reads one length-delimited TeamMemberInfo. TryReadFieldHeader(y2)
				// consumes the next header only if it is also field 9. For example, three
				// back-to-back field-9 entries give three elements in a single visit to this case,
				// and a different number is left for the outer loop.
				do { 
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing a typed null selects the TeamMemberInfo overload and makes it build
					// a fresh object for every element instead of merging into one.
					x2.Add(Read((global::Shark.TeamMemberInfo)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				} while (source.TryReadFieldHeader(y2));
				continue;
			case 10:
				if(value == null) {
					global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<global::Shark.TeamMemberInfo> x3 = value.ApplicantList;
				if(x3 == null) x3 = new List<global::Shark.TeamMemberInfo>();
				// Field 10 repeats the field-9 pattern with its own field number, so members and
				// applicants stay apart on the wire even though they share an element type.
				int y3 = source.FieldNumber;
				do { 
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					x3.Add(Read((global::Shark.TeamMemberInfo)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				} while (source.TryReadFieldHeader(y3));
				continue;

			}
			// Reached only for field numbers that have no case, because matched cases leave with
			// continue. The raw field is stored on the object, so for example a field 11 sent by a
			// peer with a larger schema is carried through to the next Write.
			if(value == null) {
				global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		// Handles a message with no fields at all, such as a zero-length sub-item, so the caller
		// still receives a non-null object.
		if(value == null) {
			global::Shark.GC_SyncTeamInfo create = new global::Shark.GC_SyncTeamInfo();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// Rejects any subclass instance with ThrowUnexpectedSubtype because this writer only knows the
	/// fields of this exact type. Scalar fields 1, 2, 4, 6 and 10 are written whatever their value,
	/// so zeros still take space on the wire.
	/// </summary>
	private static void Write(global::Shark.GC_SyncXingHunData value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SyncXingHunData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncXingHunData), value.GetType());

		int num0 = value.XingHunLvl;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);

		int num1 = value.XingHunExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

		// A null list writes nothing. A non-null list writes one header per element, which is the
		// unpacked form, so an empty list and a null list look the same to a reader.
		List<int> arr2 = value.XingHunUnitList;
		if (arr2 != null)
		{
			foreach(int num2 in arr2) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			}
		}
		int num3 = value.XingHunSelectId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);

		// Each element is a sub-message under a String wire-type header. StartSubItem opens the
		// length-prefixed block and EndSubItem closes it, so the two calls must always be paired
		// around the nested Write.
		List<global::Shark.SMDZhuanJingUnitData> arr4 = value.ZhuanJingList;
		if (arr4 != null)
		{
			foreach(global::Shark.SMDZhuanJingUnitData subValue in arr4) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				Write(subValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int num5 = value.ZhuanJingPoint;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);

		// Fields 7 and 8 share the element type SMDTeZhiItem and are kept apart only by their
		// field numbers.
		List<global::Shark.SMDTeZhiItem> arr6 = value.TeZhiBagList;
		if (arr6 != null)
		{
			foreach(global::Shark.SMDTeZhiItem subValue in arr6) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				Write(subValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<global::Shark.SMDTeZhiItem> arr7 = value.TeZhiEquipList;
		if (arr7 != null)
		{
			foreach(global::Shark.SMDTeZhiItem subValue in arr7) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				Write(subValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Field 9 follows the same sub-message pattern, with the Write overload for
		// SMDTeZhiStrengthenData chosen by the element's static type.
		List<global::Shark.SMDTeZhiStrengthenData> arr8 = value.StrengthenData;
		if (arr8 != null)
		{
			foreach(global::Shark.SMDTeZhiStrengthenData subValue in arr8) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				Write(subValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int num9 = value.TeZhiPoint;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);

		// Extension data goes last, after all known fields, and writes out any unknown fields that
		// Read stored on this object.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Same loop and lazy-creation structure as the other readers, with field 3 accepting two
	/// encodings of a repeated integer.
	/// </summary>
	private static global::Shark.GC_SyncXingHunData Read(global::Shark.GC_SyncXingHunData value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.XingHunLvl = source.ReadInt32();
				continue;
			case 2:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.XingHunExp = source.ReadInt32();
				continue;
			case 3:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<int> arr3 = value.XingHunUnitList;
				if (arr3 == null)
				arr3 = new List<int>();
				// Field 3 accepts both encodings. Write above emits unpacked Variant entries, each
				// with its own header, which the first branch reads by repeating
				// TryReadFieldHeader. A packed block arrives as one String field instead:
				// StartSubItem limits reading to that block's length and HasSubValue stays true
				// while bytes remain, so a packed block of three varints adds three ints.
				if (source.WireType != global::ProtoBuf.WireType.String) {
					int field3 = source.FieldNumber;
					do {
						arr3.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(field3));

				} else {
					global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
						arr3.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token3, source);
				}
				continue;
			case 4:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.XingHunSelectId = source.ReadInt32();
				continue;
			case 5:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// Fields 5, 7, 8 and 9 all use the repeated sub-message loop, each reading fresh
				// elements through its own typed-null overload.
				List<global::Shark.SMDZhuanJingUnitData> x5 = value.ZhuanJingList;
				if(x5 == null) x5 = new List<global::Shark.SMDZhuanJingUnitData>();
				int y5 = source.FieldNumber;
				do { 
					global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					x5.Add(Read((global::Shark.SMDZhuanJingUnitData)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
				} while (source.TryReadFieldHeader(y5));
				continue;
			case 6:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.ZhuanJingPoint = source.ReadInt32();
				continue;
			case 7:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<global::Shark.SMDTeZhiItem> x7 = value.TeZhiBagList;
				if(x7 == null) x7 = new List<global::Shark.SMDTeZhiItem>();
				int y7 = source.FieldNumber;
				do { 
					global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					x7.Add(Read((global::Shark.SMDTeZhiItem)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
				} while (source.TryReadFieldHeader(y7));
				continue;
			case 8:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<global::Shark.SMDTeZhiItem> x8 = value.TeZhiEquipList;
				if(x8 == null) x8 = new List<global::Shark.SMDTeZhiItem>();
				int y8 = source.FieldNumber;
				do { 
					global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					x8.Add(Read((global::Shark.SMDTeZhiItem)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
				} while (source.TryReadFieldHeader(y8));
				continue;
			case 9:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				List<global::Shark.SMDTeZhiStrengthenData> x9 = value.StrengthenData;
				if(x9 == null) x9 = new List<global::Shark.SMDTeZhiStrengthenData>();
				int y9 = source.FieldNumber;
				do { 
					global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					x9.Add(Read((global::Shark.SMDTeZhiStrengthenData)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
				} while (source.TryReadFieldHeader(y9));
				continue;
			case 10:
				if(value == null) {
					global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.TeZhiPoint = source.ReadInt32();
				continue;

			}
			if(value == null) {
				global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		if(value == null) {
			global::Shark.GC_SyncXingHunData create = new global::Shark.GC_SyncXingHunData();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// Field 1 is written only when vData is non-null. Fields 2 and 3 depend on their Specified
	/// flags rather than on their values, so an explicitly set zero is still written and an unset
	/// field is left out.
	/// </summary>
	private static void Write(global::Shark.GC_SyncXingHunLevelUpData value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SyncXingHunLevelUpData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncXingHunLevelUpData), value.GetType());

		global::Shark.SMDXingHunData vData = value.vData;
		if (vData != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(vData, dest);
			Write(vData, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
		}

		if (value.UnLockIdSpecified) {
			int num1 = value.UnLockId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
		}
		if (value.IsLevelUpSpecified) {
			int num2 = value.IsLevelUp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// The Specified flags are set here as fields arrive, which lets a read followed by a write
	/// keep the same set of present fields.
	/// </summary>
	private static global::Shark.GC_SyncXingHunLevelUpData Read(global::Shark.GC_SyncXingHunLevelUpData value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(value == null) {
					global::Shark.GC_SyncXingHunLevelUpData create = new global::Shark.GC_SyncXingHunLevelUpData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// The nested reader gets the existing vData, so a second field-1 block merges into
				// the same object. The result replaces vData only when it is non-null.
				global::ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
				global::Shark.SMDXingHunData x1 = Read(value.vData, source);
				ProtoBuf.ProtoReader.EndSubItem(token1, source);
				global::Shark.SMDXingHunData value1 = x1;
				if(value1 != null) value.vData = value1;
				continue;
			case 2:
				if(value == null) {
					global::Shark.GC_SyncXingHunLevelUpData create = new global::Shark.GC_SyncXingHunLevelUpData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.UnLockId = source.ReadInt32();
				// Setting the flag alongside the value is what makes the matching Write emit field
				// 2 again; without it the value read here would be dropped on re-serialization.
				value.UnLockIdSpecified = true;
				continue;
			case 3:
				if(value == null) {
					global::Shark.GC_SyncXingHunLevelUpData create = new global::Shark.GC_SyncXingHunLevelUpData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.IsLevelUp = source.ReadInt32();
				value.IsLevelUpSpecified = true;
				continue;

			}
			if(value == null) {
				global::Shark.GC_SyncXingHunLevelUpData create = new global::Shark.GC_SyncXingHunLevelUpData();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		if(value == null) {
			global::Shark.GC_SyncXingHunLevelUpData create = new global::Shark.GC_SyncXingHunLevelUpData();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// Both kill counters are written every time, even when they are zero.
	/// </summary>
	private static void Write(global::Shark.GC_SyncXuLingXianZhen value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SyncXuLingXianZhen)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncXuLingXianZhen), value.GetType());

		int num0 = value.KillLittleMonster;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);

		int num1 = value.KillMiddleMonster;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Plain two-field reader; any other field number goes to extension data.
	/// </summary>
	private static global::Shark.GC_SyncXuLingXianZhen Read(global::Shark.GC_SyncXuLingXianZhen value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(value == null) {
					global::Shark.GC_SyncXuLingXianZhen create = new global::Shark.GC_SyncXuLingXianZhen();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.KillLittleMonster = source.ReadInt32();
				continue;
			case 2:
				if(value == null) {
					global::Shark.GC_SyncXuLingXianZhen create = new global::Shark.GC_SyncXuLingXianZhen();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.KillMiddleMonster = source.ReadInt32();
				continue;

			}
			if(value == null) {
				global::Shark.GC_SyncXuLingXianZhen create = new global::Shark.GC_SyncXuLingXianZhen();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		if(value == null) {
			global::Shark.GC_SyncXuLingXianZhen create = new global::Shark.GC_SyncXuLingXianZhen();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// The type declares no fields here, so only extension data captured by Read is written.
	/// </summary>
	private static void Write(global::Shark.GC_SynWishData value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SynWishData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SynWishData), value.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Every field number takes the default branch and is kept as extension data. The break leaves
	/// only the switch, and the while loop goes on reading headers.
	/// </summary>
	private static global::Shark.GC_SynWishData Read(global::Shark.GC_SynWishData value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				if(value == null) {
					global::Shark.GC_SynWishData create = new global::Shark.GC_SynWishData();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if(value == null) {
			global::Shark.GC_SynWishData create = new global::Shark.GC_SynWishData();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// Each field depends on its Specified flag. UserName also needs a non-null string, so a flag
	/// set with a null name writes nothing for field 2.
	/// </summary>
	private static void Write(global::Shark.GC_SysContinuousAnswer value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SysContinuousAnswer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SysContinuousAnswer), value.GetType());

		if (value.typeSpecified) {
			int num0 = value.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		}
		if (value.UserNameSpecified) {
			string str1 = value.UserName;
			if (str1 != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
			}
		}
		if (value.numSpecified) {
			int num2 = value.num;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static global::Shark.GC_SysContinuousAnswer Read(global::Shark.GC_SysContinuousAnswer value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(value == null) {
					global::Shark.GC_SysContinuousAnswer create = new global::Shark.GC_SysContinuousAnswer();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.type = source.ReadInt32();
				value.typeSpecified = true;
				continue;
			case 2:
				if(value == null) {
					global::Shark.GC_SysContinuousAnswer create = new global::Shark.GC_SysContinuousAnswer();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// A null result leaves the existing UserName unchanged, but the Specified flag is
				// still set to true.
				string str1 = source.ReadString();
				if(str1 != null) value.UserName = str1;
				value.UserNameSpecified = true;
				continue;
			case 3:
				if(value == null) {
					global::Shark.GC_SysContinuousAnswer create = new global::Shark.GC_SysContinuousAnswer();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				value.num = source.ReadInt32();
				value.numSpecified = true;
				continue;

			}
			if(value == null) {
				global::Shark.GC_SysContinuousAnswer create = new global::Shark.GC_SysContinuousAnswer();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		if(value == null) {
			global::Shark.GC_SysContinuousAnswer create = new global::Shark.GC_SysContinuousAnswer();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// The single sub-message field is skipped entirely when JiLingBagUnit is null.
	/// </summary>
	private static void Write(global::Shark.GC_SysJiLingBagList value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SysJiLingBagList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SysJiLingBagList), value.GetType());

		global::Shark.SMDJiLingBagUnit JiLingBagUnit = value.JiLingBagUnit;
		if (JiLingBagUnit != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(JiLingBagUnit, dest);
			Write(JiLingBagUnit, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static global::Shark.GC_SysJiLingBagList Read(global::Shark.GC_SysJiLingBagList value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(value == null) {
					global::Shark.GC_SysJiLingBagList create = new global::Shark.GC_SysJiLingBagList();
					ProtoBuf.ProtoReader.NoteObject(create, source);
					value = create;
				}
				// As with vData above, the existing JiLingBagUnit is passed in so repeated field-1
				// blocks merge, and it is replaced only by a non-null result.
				global::ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
				global::Shark.SMDJiLingBagUnit x1 = Read(value.JiLingBagUnit, source);
				ProtoBuf.ProtoReader.EndSubItem(token1, source);
				global::Shark.SMDJiLingBagUnit value1 = x1;
				if(value1 != null) value.JiLingBagUnit = value1;
				continue;

			}
			if(value == null) {
				global::Shark.GC_SysJiLingBagList create = new global::Shark.GC_SysJiLingBagList();
				ProtoBuf.ProtoReader.NoteObject(create, source);
				value = create;
			}
			source.AppendExtensionData(value);
		}
		if(value == null) {
			global::Shark.GC_SysJiLingBagList create = new global::Shark.GC_SysJiLingBagList();
			ProtoBuf.ProtoReader.NoteObject(create, source);
			value = create;
		}
		return value;
	}

	/// <summary>
	/// Writes the painting reward list as repeated sub-messages under field 1, skipping a null
	/// list, then appends extension data.
	/// </summary>
	private static void Write(global::Shark.GC_SysPaintingMiss value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::Shark.GC_SysPaintingMiss)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SysPaintingMiss), value.GetType());

		List<global::Shark.SMDPaintingRewData> arr2 = value.PaintingRewDataList;
		if (arr2 != null)
		{
			foreach(global::Shark.SMDPaintingRewData subValue in arr2) {
				// Every element gets its own field-1 header and length-prefixed block, so a reader
				// can collect the elements one by one with the same repeated sub-message loop used
				// above.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				Write(subValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
