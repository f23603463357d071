/*
 * Converts the Shark message classes from SMDGlobalLevelSealData through SMDGuildAlert to and from
 * protobuf wire format for this TypeModel. It does this through static Write and Read overloads,
 * picked by the argument's static type. Each Write checks that the object is exactly the expected
 * class, emits the known fields in ascending field-number order, then appends the object's
 * extension data. Each Read loops over field headers until the end of the current message,
 * creating the target lazily, registering it with NoteObject and always returning an instance. The
 * SMDGuideGrowUpData overloads call the unit-row overloads inside length-delimited sub-items, so
 * StartSubItem and EndSubItem must stay paired around every nested call.
 */
using System;
using System.Collections.Generic;
using System.Security;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {

		/// <summary>
		/// Writes Id, EndTime and State as fields 1 to 3, each as a plain varint and always
		/// emitted. A zero value still costs a header byte and a value byte, so Id = 0, EndTime =
		/// 0, State = 0 gives a six-byte body before any extension data.
		/// </summary>
		private static void Write(Shark.SMDGlobalLevelSealData obj, ProtoWriter writer) {
				// Refuses any subclass instead of writing it with only these fields, because this
				// writer knows nothing beyond the listed properties.
				if((((object)obj).GetType() != typeof(Shark.SMDGlobalLevelSealData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGlobalLevelSealData), ((object)obj).GetType());
				{
						int val = obj.Id;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						// WriteInt64 keeps the full 64-bit range of EndTime. Read pairs it with
						// ReadInt64 in case 2.
						long val = obj.EndTime;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt64(val, writer);
				}
				{
						int val = obj.State;
						ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				// Hands the object to AppendExtensionData after the known fields, so whatever
				// extension data it exposes is written last.
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes one message into obj, or into a fresh instance when obj is null. Fields present
		/// overwrite existing values and absent ones keep theirs, so passing a populated object
		/// merges. Example: a body holding only field 3 = 2, read into null, gives Id = 0, EndTime
		/// = 0, State = 2.
		/// </summary>
		private static Shark.SMDGlobalLevelSealData Read(Shark.SMDGlobalLevelSealData obj, ProtoReader reader) {
				int fieldNumber;
				// ReadFieldHeader returns 0 at the end of the current message or sub-item, which
				// ends the loop. Fields may arrive in any order, and a repeated number simply
				// overwrites the earlier value.
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										// The object is created only when the first field arrives
										// and is then registered with NoteObject. Every case
										// repeats this check, so whichever field comes first does
										// the creation.
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGlobalLevelSealData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Id = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGlobalLevelSealData(), reader);
										{
												long val = reader.ReadInt64();
												obj.EndTime = val;
										}
										break;
								case 3:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGlobalLevelSealData(), reader);
										{
												int val = reader.ReadInt32();
												obj.State = val;
										}
										break;
								// Field numbers without a case are passed to
								// reader.AppendExtensionData instead of being decoded here.
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGlobalLevelSealData(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				// An empty message never enters a case, so this line still yields a default
				// instance and the caller never gets null back.
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGlobalLevelSealData(), reader);
				return obj;
		}
		/// <summary>
		/// Writes m_LevelID and m_HopeExp as fields 1 and 2, both always present as varints. It
		/// uses the same subtype check and extension-data tail as the other writers.
		/// </summary>
		private static void Write(Shark.SMDGodEquipStr obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGodEquipStr))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGodEquipStr), ((object)obj).GetType());
				{
						int val = obj.m_LevelID;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.m_HopeExp;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Mirrors the writer above: case 1 sets m_LevelID, case 2 sets m_HopeExp, and any other
		/// number takes the extension-data path. These numbers must stay in step with the
		/// ProtoMember attributes on SMDGodEquipStr.
		/// </summary>
		private static Shark.SMDGodEquipStr Read(Shark.SMDGodEquipStr obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGodEquipStr(), reader);
										{
												int val = reader.ReadInt32();
												obj.m_LevelID = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGodEquipStr(), reader);
										{
												int val = reader.ReadInt32();
												obj.m_HopeExp = val;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGodEquipStr(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGodEquipStr(), reader);
				return obj;
		}
		/// <summary>
		/// Writes Id and Level as fields 1 and 2. A Level of 300 takes two varint bytes after its
		/// header, while values from 0 to 127 take one.
		/// </summary>
		private static void Write(Shark.SMDGoldenBadgeData obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGoldenBadgeData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGoldenBadgeData), ((object)obj).GetType());
				{
						int val = obj.Id;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.Level;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads Id and Level back by field number. A message holding only field 2 leaves Id at its
		/// current value, which is 0 for a freshly created object.
		/// </summary>
		private static Shark.SMDGoldenBadgeData Read(Shark.SMDGoldenBadgeData obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoldenBadgeData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Id = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoldenBadgeData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Level = val;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoldenBadgeData(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoldenBadgeData(), reader);
				return obj;
		}
		/// <summary>
		/// Writes GoodId and GoodCount as fields 1 and 2. A negative value still goes through
		/// WriteInt32 as a sign-extended varint and takes ten bytes.
		/// </summary>
		private static void Write(Shark.SMDGoodInfo obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGoodInfo))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGoodInfo), ((object)obj).GetType());
				{
						int val = obj.GoodId;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.GoodCount;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads GoodId from case 1 and GoodCount from case 2, merging into obj when one is passed
		/// in.
		/// </summary>
		private static Shark.SMDGoodInfo Read(Shark.SMDGoodInfo obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoodInfo(), reader);
										{
												int val = reader.ReadInt32();
												obj.GoodId = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoodInfo(), reader);
										{
												int val = reader.ReadInt32();
												obj.GoodCount = val;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoodInfo(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGoodInfo(), reader);
				return obj;
		}
		/// <summary>
		/// Writes the thirteen card fields in number order under three rules. Fields 1, 2, 4, 5 and
		/// 10 always go out. The strings in fields 3, 7 and 11 go out only when non-null. Fields 6,
		/// 8, 9, 12 and 13 go out only when their Specified flag is set.
		/// </summary>
		private static void Write(Shark.SMDGreetingCard obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGreetingCard))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGreetingCard), ((object)obj).GetType());
				{
						long val = obj.Guid;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt64(val, writer);
				}
				{
						int val = obj.Type;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						string val = obj.Content;
						// A null string writes nothing, so Read leaves the property at its prior
						// value, which is null on a new card. An empty string is non-null and is
						// still written as a zero-length field.
						if(val!=null) {
								ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
						}
				}
				{
						long val = obj.Time;
						ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
						ProtoWriter.WriteInt64(val, writer);
				}
				{
						bool val = obj.IsOpened;
						ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
						// IsOpened goes out as a one-byte varint, 1 for true and 0 for false, and
						// is written even when false.
						ProtoWriter.WriteBoolean(val, writer);
				}
				// A card whose SenderGuid was never assigned omits field 6 entirely. One set to 0
				// through the property still writes it, because the setter raises the flag.
				if((obj.SenderGuidSpecified)) {
						long val = obj.SenderGuid;
						ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
						ProtoWriter.WriteInt64(val, writer);
				}
				{
						string val = obj.SenderName;
						if(val!=null) {
								ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
						}
				}
				if((obj.SenderMemPaiSpecified)) {
						int val = obj.SenderMemPai;
						ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				if((obj.SenderSexSpecified)) {
						int val = obj.SenderSex;
						ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						// ReceiverGuid has no Specified flag, so unlike SenderGuid it is always
						// written, zero included.
						long val = obj.ReceiverGuid;
						ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
						ProtoWriter.WriteInt64(val, writer);
				}
				{
						string val = obj.ReceiverName;
						if(val!=null) {
								ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
						}
				}
				if((obj.ReceiverMenPaiSpecified)) {
						int val = obj.ReceiverMenPai;
						ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				if((obj.ReceiverSexSpecified)) {
						int val = obj.ReceiverSex;
						ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads each card field by number. For the optional fields it both assigns the value and
		/// sets the matching Specified flag, so reading a message with field 9 = 0 makes the next
		/// Write emit field 9 again.
		/// </summary>
		private static Shark.SMDGreetingCard Read(Shark.SMDGreetingCard obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												long val = reader.ReadInt64();
												obj.Guid = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												int val = reader.ReadInt32();
												obj.Type = val;
										}
										break;
								case 3:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												string val = reader.ReadString();
												// Only a non-null string replaces the current
												// Content. Cases 7 and 11 apply the same guard to
												// SenderName and ReceiverName.
												if(val != null) obj.Content = val;
										}
										break;
								case 4:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												long val = reader.ReadInt64();
												obj.Time = val;
										}
										break;
								case 5:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												bool val = reader.ReadBoolean();
												obj.IsOpened = val;
										}
										break;
								case 6:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												long val = reader.ReadInt64();
												obj.SenderGuid = val;
												// Marks field 6 as present so a later Write emits
												// it. Cases 8, 9, 12 and 13 do the same for their
												// own flags.
												obj.SenderGuidSpecified = true;
										}
										break;
								case 7:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												string val = reader.ReadString();
												if(val != null) obj.SenderName = val;
										}
										break;
								case 8:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												int val = reader.ReadInt32();
												obj.SenderMemPai = val;
												obj.SenderMemPaiSpecified = true;
										}
										break;
								case 9:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												int val = reader.ReadInt32();
												obj.SenderSex = val;
												obj.SenderSexSpecified = true;
										}
										break;
								case 10:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												long val = reader.ReadInt64();
												obj.ReceiverGuid = val;
										}
										break;
								case 11:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												string val = reader.ReadString();
												if(val != null) obj.ReceiverName = val;
										}
										break;
								case 12:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												int val = reader.ReadInt32();
												obj.ReceiverMenPai = val;
												obj.ReceiverMenPaiSpecified = true;
										}
										break;
								case 13:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										{
												int val = reader.ReadInt32();
												obj.ReceiverSex = val;
												obj.ReceiverSexSpecified = true;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGreetingCard(), reader);
				return obj;
		}
		/// <summary>
		/// Writes ChapterId, ProcessNum and GetStatus as fields 1 to 3. The SMDGuideGrowUpData
		/// writer calls it once per chapter row, inside that row's length-delimited sub-item.
		/// </summary>
		private static void Write(Shark.SMDGuideGrowUpChapterUnitData obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGuideGrowUpChapterUnitData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuideGrowUpChapterUnitData), ((object)obj).GetType());
				{
						int val = obj.ChapterId;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.ProcessNum;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.GetStatus;
						ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads one chapter row. When called from the SMDGuideGrowUpData reader, obj starts as
		/// null and the loop stops at the end of the sub-item opened by StartSubItem.
		/// </summary>
		private static Shark.SMDGuideGrowUpChapterUnitData Read(Shark.SMDGuideGrowUpChapterUnitData obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpChapterUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.ChapterId = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpChapterUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.ProcessNum = val;
										}
										break;
								case 3:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpChapterUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.GetStatus = val;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpChapterUnitData(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpChapterUnitData(), reader);
				return obj;
		}
		/// <summary>
		/// Writes the two lists as repeated embedded messages: one field-1 record per unit and one
		/// field-2 record per chapter, each with its own length prefix. A null list and an empty
		/// list both write nothing, so the reader cannot tell them apart.
		/// </summary>
		private static void Write(Shark.SMDGuideGrowUpData obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGuideGrowUpData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuideGrowUpData), ((object)obj).GetType());
				{
						List<Shark.SMDGuideGrowUpUnitData> val = obj.GuideGrowUpUnits;
						if(val!=null) {
								List<Shark.SMDGuideGrowUpUnitData>.Enumerator en = val.GetEnumerator();
								while(en.MoveNext()) {
										Shark.SMDGuideGrowUpUnitData row = en.Current;
										// Each element gets its own header with the
										// length-delimited wire type, not a packed block.
										// StartSubItem must follow the header, and EndSubItem must
										// receive the same token after the nested Write, because
										// the token ties the length prefix to this element.
										ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
										SubItemToken statoken_GuideGrowUpUnitData = ProtoWriter.StartSubItem(row, writer);
										// Overload resolution sends each row to the
										// SMDGuideGrowUpUnitData writer, which applies its own
										// exact-type check.
										Write(row, writer);
										ProtoWriter.EndSubItem(statoken_GuideGrowUpUnitData, writer);
								}
						}
				}
				{
						List<Shark.SMDGuideGrowUpChapterUnitData> val = obj.GuideGrowUpChapterUnits;
						if(val!=null) {
								List<Shark.SMDGuideGrowUpChapterUnitData>.Enumerator en = val.GetEnumerator();
								while(en.MoveNext()) {
										Shark.SMDGuideGrowUpChapterUnitData row = en.Current;
										ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
										SubItemToken statoken_GuideGrowUpChapterUnitData = ProtoWriter.StartSubItem(row, writer);
										Write(row, writer);
										ProtoWriter.EndSubItem(statoken_GuideGrowUpChapterUnitData, writer);
								}
						}
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Rebuilds both lists from repeated field-1 and field-2 records. Records for one field may
		/// come in separate runs; each run re-enters its case and appends to the list taken from
		/// the object.
		/// </summary>
		private static Shark.SMDGuideGrowUpData Read(Shark.SMDGuideGrowUpData obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1: {
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpData(), reader);
										List<Shark.SMDGuideGrowUpUnitData> val = obj.GuideGrowUpUnits;
										if(val==null) val = new List<Shark.SMDGuideGrowUpUnitData>();
										// Keeps the number of the record that opened this run.
										// TryReadFieldHeader consumes the next header only if it
										// has that same number, so three unit records in a row are
										// read in one pass, and a different number ends the loop
										// and is left for ReadFieldHeader.
										int baseFieldNumber = reader.FieldNumber;
										do {
												List<Shark.SMDGuideGrowUpUnitData> lst = val;
												// Reads each row inside its own sub-item, so the
												// nested Read stops at the element's length boundary
												// instead of consuming the parent's remaining
												// fields.
												SubItemToken statoken_GuideGrowUpUnitData = ProtoReader.StartSubItem(reader);
												// Passing null makes the unit reader create a new
												// row for each element rather than overwriting an
												// earlier one.
												Shark.SMDGuideGrowUpUnitData row = Read((Shark.SMDGuideGrowUpUnitData)null, reader);
												ProtoReader.EndSubItem(statoken_GuideGrowUpUnitData, reader);
												lst.Add(row);
										}
										while(reader.TryReadFieldHeader(baseFieldNumber));
								}
										break;
								case 2: {
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpData(), reader);
										List<Shark.SMDGuideGrowUpChapterUnitData> val = obj.GuideGrowUpChapterUnits;
										if(val==null) val = new List<Shark.SMDGuideGrowUpChapterUnitData>();
										int baseFieldNumber = reader.FieldNumber;
										do {
												List<Shark.SMDGuideGrowUpChapterUnitData> lst = val;
												SubItemToken statoken_GuideGrowUpChapterUnitData = ProtoReader.StartSubItem(reader);
												Shark.SMDGuideGrowUpChapterUnitData row = Read((Shark.SMDGuideGrowUpChapterUnitData)null, reader);
												ProtoReader.EndSubItem(statoken_GuideGrowUpChapterUnitData, reader);
												lst.Add(row);
										}
										while(reader.TryReadFieldHeader(baseFieldNumber));
								}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpData(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpData(), reader);
				return obj;
		}
		/// <summary>
		/// Writes Id, Process and Status as fields 1 to 3 for one unit row. It is used on its own
		/// or once per element of GuideGrowUpUnits.
		/// </summary>
		private static void Write(Shark.SMDGuideGrowUpUnitData obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGuideGrowUpUnitData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuideGrowUpUnitData), ((object)obj).GetType());
				{
						int val = obj.Id;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.Process;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				{
						int val = obj.Status;
						ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
						ProtoWriter.WriteInt32(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads one unit row. Its field numbers match both the writer above and the ProtoMember
		/// numbers on SMDGuideGrowUpUnitData.
		/// </summary>
		private static Shark.SMDGuideGrowUpUnitData Read(Shark.SMDGuideGrowUpUnitData obj, ProtoReader reader) {
				int fieldNumber;
				while((fieldNumber = reader.ReadFieldHeader()) > 0) {
						switch(fieldNumber) {
								case 1:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Id = val;
										}
										break;
								case 2:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Process = val;
										}
										break;
								case 3:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpUnitData(), reader);
										{
												int val = reader.ReadInt32();
												obj.Status = val;
										}
										break;
								default:
										if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpUnitData(), reader);
										reader.AppendExtensionData((IExtensible)obj);
										break;
						}
				}
				if((object)obj==null) ProtoReader.NoteObject(obj = new Shark.SMDGuideGrowUpUnitData(), reader);
				return obj;
		}
		/// <summary>
		/// Writes MemberAlert and GroupAlert always, each GroupList entry as its own field-3
		/// varint, and WelfareAlert only when WelfareAlertSpecified is set. Example: GroupList [5,
		/// 9] yields two separate field-3 records of two bytes each, not one packed run.
		/// </summary>
		private static void Write(Shark.SMDGuildAlert obj, ProtoWriter writer) {
				if((((object)obj).GetType() != typeof(Shark.SMDGuildAlert))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildAlert), ((object)obj).GetType());
				{
						bool val = obj.MemberAlert;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteBoolean(val, writer);
				}
				{
						bool val = obj.GroupAlert;
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
						ProtoWriter.WriteBoolean(val, writer);
				}
				{
						// A null GroupList and an empty one both produce no field-3 records.
						List<int> val = obj.GroupList;
						if(val!=null) {
								List<int>.Enumerator en = val.GetEnumerator();
								while(en.MoveNext()) {
										int row = en.Current;
										ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
										ProtoWriter.WriteInt32(row, writer);
								}
						}
				}
				if((obj.WelfareAlertSpecified)) {
						bool val = obj.WelfareAlert;
						ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
						ProtoWriter.WriteBoolean(val, writer);
				}
				ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
		}
}
