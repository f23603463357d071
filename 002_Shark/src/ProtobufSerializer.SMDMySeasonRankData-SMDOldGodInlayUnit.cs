/*
 * Converts several Shark record types to and from the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and/or Read overload per type
 * on this type model. Write overloads reject subclasses, emit fields in ascending field-number
 * order, wrap nested messages in length-prefixed sub-items, and end with any stored extension
 * data. Read overloads loop over field headers until the reader reports the end of the current
 * message. They create the target lazily on the first field, or merge into an instance the caller
 * supplies. Nested types are handled by calling the matching overload between StartSubItem and
 * EndSubItem, so one reader or writer is threaded through every level.
 */
using Shark;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Passing null yields a fresh instance; passing an existing one overwrites only the fields
    /// present in the input. Fields 1 and 2 are read as int32 varints, and any other field number
    /// falls to the default branch.
    /// </summary>
    private static Shark.SMDMySeasonRankData Read(Shark.SMDMySeasonRankData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; each positive value is the field number of the next entry.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						// The instance is created on the first recognised field and registered
						// with the reader through NoteObject before any value is assigned, so
						// later branches find it non-null.
						if (obj == null) { obj = new Shark.SMDMySeasonRankData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.SeasonId = reader.ReadInt32();
					}
					// continue goes straight back to the next header, because the value has
					// already been consumed.
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDMySeasonRankData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Score = reader.ReadInt32();
					}
					continue;
                // Unknown field numbers are not dropped: AppendExtensionData copies the raw entry
                // into obj's extension store, so a later Write emits it again. break only leaves
                // the switch, and the while loop carries on.
                default:
                    if (obj == null) { obj = new Shark.SMDMySeasonRankData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message with no headers at all still returns a new default instance rather than
        // null.
        if (obj == null) { obj = new Shark.SMDMySeasonRankData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// Fields 1 to 3 are optional and go out only when their Specified flag is set. An Id of 0 with
    /// IdSpecified true is still written, while an unset Id is omitted whatever its value.
    /// </summary>
    private static void Write(Shark.SMDNewBloodData obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
        // before anything is written.
        if(obj.GetType() != typeof(Shark.SMDNewBloodData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDNewBloodData), obj.GetType());
        if(obj.IdSpecified)
        {
            int val = obj.Id;
            // The key byte for field 1 as a varint is (1 << 3) | 0 = 8, followed by the int32 as a
            // varint. Under the protobuf standard, a negative int32 takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.LevelSpecified)
        {
            int val = obj.Level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.BreachLvSpecified)
        {
            int val = obj.BreachLv;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // A null list writes nothing, and so does an empty list, so a reader cannot tell the two
        // apart.
        if (obj.PartLv != null)
        {
            System.Collections.Generic.List<int> list = obj.PartLv;
            // Elements are written unpacked: every value repeats the field-4 header (key byte 32)
            // before its varint, so [5, 7] becomes the bytes 32 5 32 7.
            foreach (int val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Extension data captured by Read is appended after the known fields, so unknown entries
        // survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each optional field's Specified flag is set together with its value, so that Write emits the
    /// field again.
    /// </summary>
    private static Shark.SMDNewBloodData Read(Shark.SMDNewBloodData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Id = reader.ReadInt32();
						// Setting the flag here is what makes a value read from the wire, even 0,
						// survive the next Write.
						obj.IdSpecified = true;
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Level = reader.ReadInt32();
						obj.LevelSpecified = true;
					}
					continue;
				case 3:
					{
						if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.BreachLv = reader.ReadInt32();
						obj.BreachLvSpecified = true;
					}
					continue;
				case 4:
					{
						if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.PartLv;
						if (list == null) list = new List<int>();
						// Field 4 accepts both encodings. A non-String wire type means one
						// unpacked varint per header, while String means a packed, length-prefixed
						// block of varints.
						if (reader.WireType != ProtoBuf.WireType.String)
						{
                            // The current field number is kept so that TryReadFieldHeader consumes
                            // the next header only if it repeats field 4. On any other header it
                            // leaves the position alone, and the outer loop reads that header.
                            var field = reader.FieldNumber;
                            do
                            {
								list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(field));
						}
						else
						{
							// For a packed block, e.g. the bytes 34 3 1 2 3 for [1, 2, 3],
							// StartSubItem reads the length 3 and limits the reader to those
							// bytes. HasSubValue returns false once they are used up, and
							// EndSubItem closes the block.
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
								list.Add(reader.ReadInt32());
                            }
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
						}
					}
					continue;
                default:
                    if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // As above, input with no fields yields a default SMDNewBloodData.
        if (obj == null) { obj = new Shark.SMDNewBloodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// RewardId and RewardNum are written unconditionally, so a zero value still produces a header
    /// and a 0 byte; this type has no Specified flags.
    /// </summary>
    private static void Write(Shark.SMDOfflineItem obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOfflineItem))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOfflineItem), obj.GetType());
        {
            int val = obj.RewardId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.RewardNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When called from the SMDOfflineReward reader, the reader is already limited to one sub-item,
    /// so ReadFieldHeader returns 0 at the end of that item rather than at the end of the whole
    /// message.
    /// </summary>
    private static Shark.SMDOfflineItem Read(Shark.SMDOfflineItem obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDOfflineItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.RewardId = reader.ReadInt32();
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDOfflineItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.RewardNum = reader.ReadInt32();
					}
					continue;
                default:
                    if (obj == null) { obj = new Shark.SMDOfflineItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { obj = new Shark.SMDOfflineItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// Fields 1 to 4, 7 and 8 are always written; the repeated fields 6 and 9 are written once per
    /// element; field 10 is written only when YuanShenExpSpecified is set. No field 5 is ever
    /// written.
    /// </summary>
    private static void Write(Shark.SMDOfflineReward obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOfflineReward))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOfflineReward), obj.GetType());
        {
            int val = obj.offMin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.OldLvl;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.NewLvl;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            // Exp is a long and goes out through WriteInt64 on the same varint wire type, so
            // values outside the int32 range keep their full width.
            long val = obj.Exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        if (obj.RewardItem != null)
        {
            System.Collections.Generic.List<Shark.SMDOfflineItem> list = obj.RewardItem;
            foreach (Shark.SMDOfflineItem val in list)
            {
                // Each reward item is a nested message. Its header uses wire type String (key byte
                // (6 << 3) | 2 = 50), and StartSubItem and EndSubItem surround the body written by
                // the SMDOfflineItem overload so that it carries its length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int val = obj.SellEquipCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.DevcourCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.StarDataList != null)
        {
            System.Collections.Generic.List<long> list = obj.StarDataList;
            // StarDataList is written unpacked like PartLv, with one field-9 header (key byte 72)
            // before each long value.
            foreach (long val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        // Field 10 is the only optional field here. When it is unset no bytes are written, and
        // Read sets YuanShenExpSpecified only when field 10 is present.
        if(obj.YuanShenExpSpecified)
        {
            long val = obj.YuanShenExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// There is no case 5, so an entry with field number 5 is kept as extension data by the default
    /// branch rather than assigned to a property.
    /// </summary>
    private static Shark.SMDOfflineReward Read(Shark.SMDOfflineReward obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.offMin = reader.ReadInt32();
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.OldLvl = reader.ReadInt32();
					}
					continue;
				case 3:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.NewLvl = reader.ReadInt32();
					}
					continue;
				case 4:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Exp = reader.ReadInt64();
					}
					continue;
				case 6:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.RewardItem;
						if (list == null) list = new List<Shark.SMDOfflineItem>();
						// A run of field-6 entries is read in one pass. Each entry is a
						// length-delimited sub-item decoded by the SMDOfflineItem overload with a
						// null target, so every element is a new object. Message elements cannot
						// be packed, so unlike field 9 there is no wire-type branch.
						var field = reader.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Shark.SMDOfflineItem)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    continue;
				case 7:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.SellEquipCount = reader.ReadInt32();
					}
					continue;
				case 8:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.DevcourCount = reader.ReadInt32();
					}
					continue;
				case 9:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.StarDataList;
						if (list == null) list = new List<long>();
						// This uses the same two encodings as PartLv, with 64-bit values read by
						// ReadInt64.
						if (reader.WireType != ProtoBuf.WireType.String)
						{
                            var field = reader.FieldNumber;
                            do
                            {
								list.Add(reader.ReadInt64());
                            }
                            while (reader.TryReadFieldHeader(field));
						}
						else
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
								list.Add(reader.ReadInt64());
                            }
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
						}
					}
					continue;
				case 10:
					{
						if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						// Setting the flag here makes Write emit field 10 again.
						obj.YuanShenExp = reader.ReadInt64();
						obj.YuanShenExpSpecified = true;
					}
					continue;
                default:
                    if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { obj = new Shark.SMDOfflineReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// The three int32 scalars are written unconditionally. They are followed by three repeated
    /// nested-message lists as fields 4, 5 and 6, with each element passing through its own Write
    /// overload inside a sub-item.
    /// </summary>
    private static void Write(Shark.SMDOldGodData obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOldGodData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOldGodData), obj.GetType());
        {
            int val = obj.SelectGodId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.ItemPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.DiamondPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.BagList != null)
        {
            System.Collections.Generic.List<Shark.SMDOldGodItemUnit> list = obj.BagList;
            foreach (Shark.SMDOldGodItemUnit val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.DiamondList != null)
        {
            System.Collections.Generic.List<Shark.SMDOldGodDiamondUnit> list = obj.DiamondList;
            foreach (Shark.SMDOldGodDiamondUnit val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // The SMDOldGodDiamondUnit writer below rejects subclasses, so a derived element
                // here throws after its header and sub-item start have already been written.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.GodList != null)
        {
            System.Collections.Generic.List<Shark.SMDOldGodUnit> list = obj.GodList;
            foreach (Shark.SMDOldGodUnit val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each occurrence of fields 4, 5 and 6 is appended as a new element, read by the element
    /// type's Read overload. Interleaved entries such as 4, 5, 4 simply re-enter the same case.
    /// </summary>
    private static Shark.SMDOldGodData Read(Shark.SMDOldGodData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.SelectGodId = reader.ReadInt32();
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.ItemPoint = reader.ReadInt32();
					}
					continue;
				case 3:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.DiamondPoint = reader.ReadInt32();
					}
					continue;
				case 4:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.BagList;
						if (list == null) list = new List<Shark.SMDOldGodItemUnit>();
						// The do/while consumes a run of field-4 headers. A different field number
						// ends the run and is handled by the outer switch.
						var field = reader.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Shark.SMDOldGodItemUnit)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    continue;
				case 5:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.DiamondList;
						if (list == null) list = new List<Shark.SMDOldGodDiamondUnit>();
						var field = reader.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Shark.SMDOldGodDiamondUnit)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    continue;
				case 6:
					{
						if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						var list = obj.GodList;
						if (list == null) list = new List<Shark.SMDOldGodUnit>();
						var field = reader.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Shark.SMDOldGodUnit)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { obj = new Shark.SMDOldGodData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// Id, the 64-bit Guid and IsBind are all written as varints, all unconditionally. WriteBoolean
    /// sends true as 1 and false as 0, so false still costs two bytes: the header and the 0.
    /// </summary>
    private static void Write(Shark.SMDOldGodDiamondUnit obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOldGodDiamondUnit))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOldGodDiamondUnit), obj.GetType());
        {
            int val = obj.Id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            long val = obj.Guid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        {
            bool val = obj.IsBind;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// ReadBoolean turns the varint back into a bool. This overload serves both the DiamondList
    /// elements of SMDOldGodData and the single Diamond of SMDOldGodIndexUnit.
    /// </summary>
    private static Shark.SMDOldGodDiamondUnit Read(Shark.SMDOldGodDiamondUnit obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDOldGodDiamondUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Id = reader.ReadInt32();
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDOldGodDiamondUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Guid = reader.ReadInt64();
					}
					continue;
				case 3:
					{
						if (obj == null) { obj = new Shark.SMDOldGodDiamondUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.IsBind = reader.ReadBoolean();
					}
					continue;
                default:
                    if (obj == null) { obj = new Shark.SMDOldGodDiamondUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { obj = new Shark.SMDOldGodDiamondUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// Index is always written; the Diamond sub-message is written only when it is non-null, so an
    /// absent diamond produces no field-2 bytes.
    /// </summary>
    private static void Write(Shark.SMDOldGodIndexUnit obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOldGodIndexUnit))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOldGodIndexUnit), obj.GetType());
        {
            int val = obj.Index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.Diamond != null)
        {
            Shark.SMDOldGodDiamondUnit val = obj.Diamond;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Diamond is a single nested message here, not a list.
    /// </summary>
    private static Shark.SMDOldGodIndexUnit Read(Shark.SMDOldGodIndexUnit obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
				case 1:
					{
						if (obj == null) { obj = new Shark.SMDOldGodIndexUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						obj.Index = reader.ReadInt32();
					}
					continue;
				case 2:
					{
						if (obj == null) { obj = new Shark.SMDOldGodIndexUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
						// The current Diamond is passed in, so if field 2 appears more than once,
						// later entries merge into the same object instead of replacing it. The
						// first occurrence, with no Diamond yet, creates one.
						var val = obj.Diamond;
						var token = ProtoBuf.ProtoReader.StartSubItem(reader);
						val = Read(val, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (val != null) obj.Diamond = val;
					}
					continue;
                default:
                    if (obj == null) { obj = new Shark.SMDOldGodIndexUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { obj = new Shark.SMDOldGodIndexUnit(); ProtoBuf.ProtoReader.NoteObject(obj, reader); };
        return obj;
    }

    /// <summary>
    /// Component is written first, then each SMDOldGodIndexUnit in IndexList as a field-2
    /// sub-message, then DiamondLevel as unpacked field-3 varints. Null lists are skipped.
    /// </summary>
    private static void Write(Shark.SMDOldGodInlayUnit obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Shark.SMDOldGodInlayUnit))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDOldGodInlayUnit), obj.GetType());
        {
            int val = obj.Component;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.IndexList != null)
        {
            System.Collections.Generic.List<Shark.SMDOldGodIndexUnit> list = obj.IndexList;
            foreach (Shark.SMDOldGodIndexUnit val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Each index unit writes its own Diamond inside its sub-item, which gives three
                // levels of nesting: inlay unit, index unit, diamond unit.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.DiamondLevel != null)
        {
            System.Collections.Generic.List<int> list = obj.DiamondLevel;
            foreach (int val in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // As in every writer here, extension data comes last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
