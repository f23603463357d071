/*
 * Serializes and deserializes a group of message types with protobuf-net's ProtoWriter and
 * ProtoReader. Each Write overload first requires the exact runtime type, then writes each field
 * as a header followed by its value in field-number order, and finally appends any extension data.
 * Each Read overload loops over field headers until the reader reports zero, creates the instance
 * on the first field it meets, and stores fields it does not recognise as extension data. Fields
 * that have a Specified flag are written only when the flag is set, and Read sets the flag again.
 * List fields are written as length-delimited sub-items through the Write or Read overload for the
 * element type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{

	/// <summary>
	/// Both fields are written unconditionally, so default values still reach the wire; ItemGuid 0
	/// and Type 0 produce two headers with zero payloads.
	/// </summary>
	private static void Write (global::Shark.CG_ExpShouHu_Ask a, ProtoWriter b)
	{
		// Only the exact type is accepted, because writing a subclass here would drop its extra
		// members; a mismatch is reported through ThrowUnexpectedSubtype before anything is
		// written.
		if (a.GetType () != typeof(global::Shark.CG_ExpShouHu_Ask)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_ExpShouHu_Ask), a.GetType ());
		}
		long d = a.ItemGuid;
		// Variant is protobuf's varint encoding; written as Int64, a negative ItemGuid takes the
		// full ten bytes, while small positive values take one or two.
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
		ProtoWriter.WriteInt64 (d, b);
		int c = a.Type;
		ProtoWriter.WriteFieldHeader (2, WireType.Variant, b);
		ProtoWriter.WriteInt32 (c, b);
		// Unknown fields kept during Read are written back here, so the message round-trips fields
		// this model does not declare.
		ProtoWriter.AppendExtensionData (a, b);
	}

	/// <summary>
	/// a is either null, for a fresh object, or an existing instance to merge into; fields present
	/// in the stream overwrite its values, and absent fields keep what it already had.
	/// </summary>
	private static global::Shark.CG_ExpShouHu_Ask Read (global::Shark.CG_ExpShouHu_Ask a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					// The object is created lazily on the first field and registered with the
					// reader through NoteObject before any value is assigned; every case repeats
					// this step because any field number can arrive first.
					if (a == null) {
						global::Shark.CG_ExpShouHu_Ask d = new global::Shark.CG_ExpShouHu_Ask ();
						ProtoReader.NoteObject (d, b);
						a = d;
					}
					long d2 = b.ReadInt64 ();
					a.ItemGuid = d2;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_ExpShouHu_Ask c = new global::Shark.CG_ExpShouHu_Ask ();
						ProtoReader.NoteObject (c, b);
						a = c;
					}
					int d2 = b.ReadInt32 ();
					a.Type = d2;
					break;
				}
			// Unrecognised field numbers are stored as extension data rather than rejected, so a
			// stream from a sender with more fields still decodes, and Write later re-emits those
			// fields.
			default:
				{
					if (a == null) {
						global::Shark.CG_ExpShouHu_Ask c = new global::Shark.CG_ExpShouHu_Ask ();
						ProtoReader.NoteObject (c, b);
						a = c;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		// With empty input no header is read and no case runs, so the object is created here; as a
		// result, Read never returns null.
		if (a == null) {
			global::Shark.CG_ExpShouHu_Ask c = new global::Shark.CG_ExpShouHu_Ask ();
			ProtoReader.NoteObject (c, b);
			a = c;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FallOffShenWangEquip a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FallOffShenWangEquip)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FallOffShenWangEquip), a.GetType ());
		}
		// SeasonId is written only when SeasonIdSpecified is true, so a SeasonId of 0 with the
		// flag false sends nothing, and the reader keeps its own value.
		if (a.SeasonIdSpecified) {
			int d = a.SeasonId;
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			ProtoWriter.WriteInt32 (d, b);
		}
		if (a.GuidSpecified) {
			long c = a.Guid;
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, b);
			ProtoWriter.WriteInt64 (c, b);
		}
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FallOffShenWangEquip Read (global::Shark.CG_FallOffShenWangEquip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FallOffShenWangEquip d = new global::Shark.CG_FallOffShenWangEquip ();
						ProtoReader.NoteObject (d, b);
						a = d;
					}
					int d2 = b.ReadInt32 ();
					a.SeasonId = d2;
					// Setting the flag records that the field was present, so a later Write of
					// this decoded object emits SeasonId again instead of silently dropping it.
					a.SeasonIdSpecified = true;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FallOffShenWangEquip c = new global::Shark.CG_FallOffShenWangEquip ();
						ProtoReader.NoteObject (c, b);
						a = c;
					}
					long d2 = b.ReadInt64 ();
					a.Guid = d2;
					// As with SeasonId, the flag is set so that a decoded Guid survives the next
					// Write.
					a.GuidSpecified = true;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FallOffShenWangEquip c = new global::Shark.CG_FallOffShenWangEquip ();
						ProtoReader.NoteObject (c, b);
						a = c;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FallOffShenWangEquip c = new global::Shark.CG_FallOffShenWangEquip ();
			ProtoReader.NoteObject (c, b);
			a = c;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FallOffWarPetEquip a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FallOffWarPetEquip)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FallOffWarPetEquip), a.GetType ());
		}
		// The two GUIDs are independent optional fields; for example, with only EquipGuidSpecified
		// set, the output is just field 2 and its varint.
		if (a.WarPetGuidSpecified) {
			long d = a.WarPetGuid;
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			ProtoWriter.WriteInt64 (d, b);
		}
		if (a.EquipGuidSpecified) {
			long c = a.EquipGuid;
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, b);
			ProtoWriter.WriteInt64 (c, b);
		}
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FallOffWarPetEquip Read (global::Shark.CG_FallOffWarPetEquip a, ProtoReader b)
	{
		int num;
		long d;
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FallOffWarPetEquip d2 = new global::Shark.CG_FallOffWarPetEquip ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt64 ();
					a.WarPetGuid = d;
					// Read marks each field it sees as specified, so an absent field leaves its
					// flag and value as they were on the instance passed in.
					a.WarPetGuidSpecified = true;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FallOffWarPetEquip d2 = new global::Shark.CG_FallOffWarPetEquip ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt64 ();
					a.EquipGuid = d;
					a.EquipGuidSpecified = true;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FallOffWarPetEquip d2 = new global::Shark.CG_FallOffWarPetEquip ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FallOffWarPetEquip d2 = new global::Shark.CG_FallOffWarPetEquip ();
			ProtoReader.NoteObject (d2, b);
			a = d2;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FavEquip_Ask a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FavEquip_Ask)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FavEquip_Ask), a.GetType ());
		}
		// EquipGuid is written even when zero, whereas GuidSwap at field 2 goes out only when
		// GuidSwapSpecified is set.
		long c = a.EquipGuid;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
		ProtoWriter.WriteInt64 (c, b);
		if (a.GuidSwapSpecified) {
			long d = a.GuidSwap;
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, b);
			ProtoWriter.WriteInt64 (d, b);
		}
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FavEquip_Ask Read (global::Shark.CG_FavEquip_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			long d;
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FavEquip_Ask d2 = new global::Shark.CG_FavEquip_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt64 ();
					a.EquipGuid = d;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FavEquip_Ask d2 = new global::Shark.CG_FavEquip_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt64 ();
					a.GuidSwap = d;
					// Only the optional field gets a flag update, and EquipGuid has no flag to
					// maintain.
					a.GuidSwapSpecified = true;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FavEquip_Ask d2 = new global::Shark.CG_FavEquip_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FavEquip_Ask d2 = new global::Shark.CG_FavEquip_Ask ();
			ProtoReader.NoteObject (d2, b);
			a = d2;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FindRewardList a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FindRewardList)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FindRewardList), a.GetType ());
		}
		int f = a.FindType;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
		ProtoWriter.WriteInt32 (f, b);
		// A null FindList writes no field 2 at all, and an empty list also produces no output, so
		// on the wire the two cases look the same.
		List<global::Shark.FindRewardUnit> g = a.FindList;
		if (g != null) {
			List<global::Shark.FindRewardUnit> c = g;
			foreach (global::Shark.FindRewardUnit h in c) {
				// WireType.String marks a length-delimited field, which is how an embedded message
				// is framed; StartSubItem and EndSubItem must bracket the nested Write so the
				// length prefix matches the bytes between them.
				ProtoWriter.WriteFieldHeader (2, WireType.String, b);
				SubItemToken e = ProtoWriter.StartSubItem (h, b);
				Write (h, b);
				ProtoWriter.EndSubItem (e, b);
			}
		}
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FindRewardList Read (global::Shark.CG_FindRewardList a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FindRewardList g = new global::Shark.CG_FindRewardList ();
						ProtoReader.NoteObject (g, b);
						a = g;
					}
					int d = b.ReadInt32 ();
					a.FindType = d;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FindRewardList h = new global::Shark.CG_FindRewardList ();
						ProtoReader.NoteObject (h, b);
						a = h;
					}
					// When FindList already holds a list, decoded elements are appended to it, so
					// existing elements stay ahead of the new ones.
					List<global::Shark.FindRewardUnit> e = a.FindList;
					if (e == null) {
						e = new List<global::Shark.FindRewardUnit> ();
					}
					// The current field number, 2, is captured so TryReadFieldHeader consumes the
					// next header only if it is also field 2. For example, headers 2, 2, 1 give
					// two elements, and then the outer loop handles field 1.
					int d = b.FieldNumber;
					do {
						List<global::Shark.FindRewardUnit> i = e;
						// StartSubItem limits the reader to this element's length prefix, so the
						// nested Read stops at the element boundary instead of reading on into the
						// parent's fields.
						SubItemToken f = ProtoReader.StartSubItem (b);
						// Passing null makes the element overload build a fresh FindRewardUnit for
						// each entry rather than merging into an existing one.
						global::Shark.FindRewardUnit j = Read((global::Shark.FindRewardUnit)null, b);
						ProtoReader.EndSubItem (f, b);
						i.Add (j);
					} while (b.TryReadFieldHeader (d));
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FindRewardList k = new global::Shark.CG_FindRewardList ();
						ProtoReader.NoteObject (k, b);
						a = k;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FindRewardList m = new global::Shark.CG_FindRewardList ();
			ProtoReader.NoteObject (m, b);
			a = m;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FirstRechargeData a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FirstRechargeData)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FirstRechargeData), a.GetType ());
		}
		// The list is the message's only field, so a null or empty FirstRechargeList produces a
		// body that holds only extension data.
		List<global::Shark.SMDFirstRechargeData> f = a.FirstRechargeList;
		if (f != null) {
			List<global::Shark.SMDFirstRechargeData> g = f;
			foreach (global::Shark.SMDFirstRechargeData h in g) {
				ProtoWriter.WriteFieldHeader (1, WireType.String, b);
				SubItemToken e = ProtoWriter.StartSubItem (h, b);
				Write (h, b);
				ProtoWriter.EndSubItem (e, b);
			}
		}
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FirstRechargeData Read (global::Shark.CG_FirstRechargeData a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FirstRechargeData g = new global::Shark.CG_FirstRechargeData ();
						ProtoReader.NoteObject (g, b);
						a = g;
					}
					List<global::Shark.SMDFirstRechargeData> d = a.FirstRechargeList;
					if (d == null) {
						d = new List<global::Shark.SMDFirstRechargeData> ();
					}
					// num is reused to hold the field number for the repeat check; this does no
					// harm because the outer while assigns num again before the next switch.
					num = b.FieldNumber;
					do {
						List<global::Shark.SMDFirstRechargeData> h = d;
						SubItemToken e = ProtoReader.StartSubItem (b);
						global::Shark.SMDFirstRechargeData i = Read((global::Shark.SMDFirstRechargeData)null, b);
						ProtoReader.EndSubItem (e, b);
						h.Add (i);
					} while (b.TryReadFieldHeader (num));
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FirstRechargeData j = new global::Shark.CG_FirstRechargeData ();
						ProtoReader.NoteObject (j, b);
						a = j;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FirstRechargeData l = new global::Shark.CG_FirstRechargeData ();
			ProtoReader.NoteObject (l, b);
			a = l;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FittingLevelUp_Ask a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FittingLevelUp_Ask)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FittingLevelUp_Ask), a.GetType ());
		}
		// AvatarId and FittingType are both plain int32 varints that are always written, and Read
		// maps them by field number, not by their order in the stream.
		int d = a.AvatarId;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
		ProtoWriter.WriteInt32 (d, b);
		int c = a.FittingType;
		ProtoWriter.WriteFieldHeader (2, WireType.Variant, b);
		ProtoWriter.WriteInt32 (c, b);
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FittingLevelUp_Ask Read (global::Shark.CG_FittingLevelUp_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			int d;
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FittingLevelUp_Ask d2 = new global::Shark.CG_FittingLevelUp_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt32 ();
					a.AvatarId = d;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FittingLevelUp_Ask d2 = new global::Shark.CG_FittingLevelUp_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadInt32 ();
					a.FittingType = d;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FittingLevelUp_Ask d2 = new global::Shark.CG_FittingLevelUp_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FittingLevelUp_Ask d2 = new global::Shark.CG_FittingLevelUp_Ask ();
			ProtoReader.NoteObject (d2, b);
			a = d2;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FleeBugPostition a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FleeBugPostition)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FleeBugPostition), a.GetType ());
		}
		// The type declares no fields of its own, so its encoding consists only of extension data
		// and is empty when none was captured.
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FleeBugPostition Read (global::Shark.CG_FleeBugPostition a, ProtoReader b)
	{
		int num;
		// With no known fields, every header goes straight to extension data, and the object is
		// created on the first field.
		while ((num = b.ReadFieldHeader ()) > 0) {
			if (a == null) {
				global::Shark.CG_FleeBugPostition d = new global::Shark.CG_FleeBugPostition ();
				ProtoReader.NoteObject (d, b);
				a = d;
			}
			b.AppendExtensionData (a);
		}
		// For an empty body, this still yields an instance, so callers get an object rather than
		// null.
		if (a == null) {
			global::Shark.CG_FleeBugPostition f = new global::Shark.CG_FleeBugPostition ();
			ProtoReader.NoteObject (f, b);
			a = f;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FLYANIMSTATE a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FLYANIMSTATE)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FLYANIMSTATE), a.GetType ());
		}
		// animId is the only declared field, so it is written as field 1 even when zero.
		int c = a.animId;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
		ProtoWriter.WriteInt32 (c, b);
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FLYANIMSTATE Read (global::Shark.CG_FLYANIMSTATE a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FLYANIMSTATE d = new global::Shark.CG_FLYANIMSTATE ();
						ProtoReader.NoteObject (d, b);
						a = d;
					}
					int d2 = b.ReadInt32 ();
					a.animId = d2;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FLYANIMSTATE f = new global::Shark.CG_FLYANIMSTATE ();
						ProtoReader.NoteObject (f, b);
						a = f;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FLYANIMSTATE h = new global::Shark.CG_FLYANIMSTATE ();
			ProtoReader.NoteObject (h, b);
			a = h;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FlyCollision_Ask a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FlyCollision_Ask)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FlyCollision_Ask), a.GetType ());
		}
		float d = a.posX;
		// Fixed32 stores each float in four little-endian bytes, and field numbers below 16 need a
		// one-byte tag; the three coordinates therefore take 3 × (1 + 4) = 15 bytes.
		ProtoWriter.WriteFieldHeader (1, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (d, b);
		// The wire order is posX, posZ, posY because the field numbers run 1, 2, 3; a peer must
		// use the same number-to-coordinate mapping, or Z and Y are swapped.
		float e = a.posZ;
		ProtoWriter.WriteFieldHeader (2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (e, b);
		float c = a.posY;
		ProtoWriter.WriteFieldHeader (3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (c, b);
		ProtoWriter.AppendExtensionData (a, b);
	}

	private static global::Shark.CG_FlyCollision_Ask Read (global::Shark.CG_FlyCollision_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader ()) > 0) {
			float d;
			switch (num) {
			case 1:
				{
					if (a == null) {
						global::Shark.CG_FlyCollision_Ask d2 = new global::Shark.CG_FlyCollision_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					// ReadSingle reads the four fixed bytes; the shared local d is assigned in
					// each case before it is used.
					d = b.ReadSingle ();
					a.posX = d;
					break;
				}
			case 2:
				{
					if (a == null) {
						global::Shark.CG_FlyCollision_Ask d2 = new global::Shark.CG_FlyCollision_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadSingle ();
					a.posZ = d;
					break;
				}
			case 3:
				{
					if (a == null) {
						global::Shark.CG_FlyCollision_Ask d2 = new global::Shark.CG_FlyCollision_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					d = b.ReadSingle ();
					a.posY = d;
					break;
				}
			default:
				{
					if (a == null) {
						global::Shark.CG_FlyCollision_Ask d2 = new global::Shark.CG_FlyCollision_Ask ();
						ProtoReader.NoteObject (d2, b);
						a = d2;
					}
					b.AppendExtensionData (a);
					break;
				}
			}
		}
		if (a == null) {
			global::Shark.CG_FlyCollision_Ask d2 = new global::Shark.CG_FlyCollision_Ask ();
			ProtoReader.NoteObject (d2, b);
			a = d2;
		}
		return a;
	}

	private static void Write (global::Shark.CG_FLYMOVE a, ProtoWriter b)
	{
		if (a.GetType () != typeof(global::Shark.CG_FLYMOVE)) {
			ThrowUnexpectedSubtype (typeof(global::Shark.CG_FLYMOVE), a.GetType ());
		}
		// Fields 1 to 10 are always written, while fields 11 to 16 depend on their Specified
		// flags.
		float d = a.posX;
		ProtoWriter.WriteFieldHeader (1, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (d, b);
		float f = a.posZ;
		ProtoWriter.WriteFieldHeader (2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (f, b);
		float g = a.posY;
		ProtoWriter.WriteFieldHeader (3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (g, b);
		float c = a.vertDirX;
		ProtoWriter.WriteFieldHeader (4, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (c, b);
		float e = a.vertDirY;
		ProtoWriter.WriteFieldHeader (5, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (e, b);
		float h = a.vertDirZ;
		ProtoWriter.WriteFieldHeader (6, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (h, b);
		float j = a.speed;
		ProtoWriter.WriteFieldHeader (7, WireType.Fixed32, b);
		ProtoWriter.WriteSingle (j, b);
		int l = a.animId;
		ProtoWriter.WriteFieldHeader (8, WireType.Variant, b);
		ProtoWriter.WriteInt32 (l, b);
		bool i = a.isFaceTo;
		ProtoWriter.WriteFieldHeader (9, WireType.Variant, b);
		// A bool is sent as a varint of 0 or 1 under field 9.
		ProtoWriter.WriteBoolean (i, b);
		long k = a.serverTime;
		ProtoWriter.WriteFieldHeader (10, WireType.Variant, b);
		// serverTime is a varint int64, so its size grows with its magnitude, unlike the fixed
		// four bytes of each float.
		ProtoWriter.WriteInt64 (k, b);
		// Each horizontal-direction and target component is flagged independently; for example,
		// with only horDirXSpecified and targetZSpecified set, only fields 11 and 16 follow field
		// 10.
		if (a.horDirXSpecified) {
			float m = a.horDirX;
			ProtoWriter.WriteFieldHeader (11, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (m, b);
		}
		if (a.horDirYSpecified) {
			float n = a.horDirY;
			ProtoWriter.WriteFieldHeader (12, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (n, b);
		}
		if (a.horDirZSpecified) {
			float o = a.horDirZ;
			ProtoWriter.WriteFieldHeader (13, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (o, b);
		}
		if (a.targetXSpecified) {
			float p = a.targetX;
			ProtoWriter.WriteFieldHeader (14, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (p, b);
		}
		if (a.targetYSpecified) {
			float q = a.targetY;
			ProtoWriter.WriteFieldHeader (15, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (q, b);
		}
		if (a.targetZSpecified) {
			float r = a.targetZ;
			ProtoWriter.WriteFieldHeader (16, WireType.Fixed32, b);
			ProtoWriter.WriteSingle (r, b);
		}
		// Extension data is appended after all declared fields, the same closing step as in every
		// other Write here.
		ProtoWriter.AppendExtensionData (a, b);
	}
}
