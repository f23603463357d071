/*
 * Serializes and deserializes a set of message types to and from the protobuf wire format by hand,
 * with one static Write and Read pair per type inside a TypeModel subclass. Each Write checks the
 * exact runtime type and emits every field as a tag followed by its value. Nested messages go
 * through the matching Write overload inside a length-delimited sub-item. Any unknown fields kept
 * on the object are written last. Each Read loops over field headers until none are left, creates
 * the target lazily and registers it with the reader, dispatches on field number and sends
 * unrecognised numbers into extension data, and never returns null.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes result as field 1 and starPictureId as field 2, both as varints and always, so a zero
    /// value still costs two bytes on the wire. Any instance whose runtime type is a subclass makes
    /// ThrowUnexpectedSubtype throw before anything is written.
    /// </summary>
    private static void Write(Shark.GC_StarPicture_SaveRedrawResult_Ret a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StarPicture_SaveRedrawResult_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StarPicture_SaveRedrawResult_Ret), ((object)a).GetType());
        // Field 1 with the varint wire type gives the tag byte 0x08, from (1 << 3) | 0; for result
        // = 3 the bytes on the wire are 08 03.
        int k = a.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // As a varint, 0 to 127 take one byte, while a negative value such as -1 is sign-extended
        // to 64 bits and takes ten bytes.
        ProtoWriter.WriteInt32(k, b);
        int v = a.starPictureId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(v, b);
        
        // Fields read earlier under numbers this type does not map are held on the object and
        // written back here, after the known fields, so a read followed by a write keeps them.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads into a, which may be null or an existing instance; when it is non-null, fields found
    /// in the stream overwrite the matching members and absent fields keep their current values, so
    /// repeated calls merge.
    /// </summary>
    private static global::Shark.GC_StarPicture_SaveRedrawResult_Ret Read(global::Shark.GC_StarPicture_SaveRedrawResult_Ret a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        // ReadFieldHeader returns zero once the current message or sub-item has no more data,
        // which ends the loop; if a field number appears twice, the later value overwrites the
        // earlier one.
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            int tmpval;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            // The instance is created on the first field rather than before the
                            // loop so that an existing a from the caller is reused; NoteObject
                            // registers the new object with the reader.
                            if (a == null) { global::Shark.GC_StarPicture_SaveRedrawResult_Ret newobj = new global::Shark.GC_StarPicture_SaveRedrawResult_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.result = tmpval;
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_StarPicture_SaveRedrawResult_Ret newobj = new global::Shark.GC_StarPicture_SaveRedrawResult_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.starPictureId = tmpval;
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StarPicture_SaveRedrawResult_Ret newobj = new global::Shark.GC_StarPicture_SaveRedrawResult_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        // Any field number not mapped above is copied into the object's extension
                        // store instead of being dropped, and that store is what
                        // AppendExtensionData in Write emits again.
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StarPicture_SaveRedrawResult_Ret newobj = new global::Shark.GC_StarPicture_SaveRedrawResult_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		// If the stream held no fields at all, the fallback just above creates an empty instance,
		// so callers never receive null.
		return a;
    }
    /// <summary>
    /// Writes an OprResult as field 1, varint, mapping each named member to its integer value; any
    /// other value reaches the default branch and ThrowEnumException is called after the field
    /// header has already been written.
    /// </summary>
    private static void Write(global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult a, ProtoBuf.ProtoWriter b)
    { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);            switch (a) {
                case global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.SUCCESS:
                {
                    ProtoWriter.WriteInt32((int)Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.SUCCESS, b);
                    break;
                } 
                case global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.FAIL:
                {
                    ProtoWriter.WriteInt32((int)Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.FAIL, b);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
                }
            } }
    /// <summary>
    /// Reads one varint and accepts it only if it equals the integer value of SUCCESS or FAIL; for
    /// any other number ThrowEnumException is called. The incoming a is not read; it only serves as
    /// the slot that is returned.
    /// </summary>
    private static global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult Read(global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult a, ProtoBuf.ProtoReader b)
    { int val = b.ReadInt32();            switch (val) {
                case (int)global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.SUCCESS:
                {
                    a = (global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult)global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.SUCCESS;
                    break;
                }
                case (int)global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.FAIL:
                {
                    a = (global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult)global::Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult.FAIL;
                    break;
                }
                default:
                {
                    b.ThrowEnumException(typeof(Shark.GC_StarPicture_SaveRedrawResult_Ret.OprResult), val);
                    break;
                }
            } return a; }
    /// <summary>
    /// Same layout as the star picture result: Id as field 1 and Level as field 2, both varints,
    /// written even when zero.
    /// </summary>
    private static void Write(global::Shark.GC_StarSoulLevelUp a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StarSoulLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StarSoulLevelUp), ((object)a).GetType());
        int k = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(k, b);
        int v = a.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(v, b);
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges Id and Level into a; a repeated field number overwrites the earlier value, and
    /// unknown numbers go to extension data.
    /// </summary>
    private static global::Shark.GC_StarSoulLevelUp Read(global::Shark.GC_StarSoulLevelUp a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            int tmpval;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_StarSoulLevelUp newobj = new global::Shark.GC_StarSoulLevelUp(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.Id = tmpval;
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_StarSoulLevelUp newobj = new global::Shark.GC_StarSoulLevelUp(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.Level = tmpval;
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StarSoulLevelUp newobj = new global::Shark.GC_StarSoulLevelUp(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StarSoulLevelUp newobj = new global::Shark.GC_StarSoulLevelUp(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// ArtifactId is written under field number 2, and no field 1 is mapped for this type, so a
    /// field 1 arriving on the wire falls into the default branch of Read and is kept as extension
    /// data.
    /// </summary>
    private static void Write(global::Shark.GC_StartArtifactCopyScene a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StartArtifactCopyScene)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StartArtifactCopyScene), ((object)a).GetType());
        int v = a.ArtifactId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(v, b);
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads ArtifactId from field 2 only; every other number, including 1, is stored as extension
    /// data on the instance.
    /// </summary>
    private static global::Shark.GC_StartArtifactCopyScene Read(global::Shark.GC_StartArtifactCopyScene a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            {
            	switch (fieldNumber)
                { case 2:
            	{
                            if (a == null) { global::Shark.GC_StartArtifactCopyScene newobj = new global::Shark.GC_StartArtifactCopyScene(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            int tmpval = (int)b.ReadInt32();
                            a.ArtifactId = tmpval;
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StartArtifactCopyScene newobj = new global::Shark.GC_StartArtifactCopyScene(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StartArtifactCopyScene newobj = new global::Shark.GC_StartArtifactCopyScene(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// Writes Result as field 1 and then GuildBossId as field 2, both as varints and both
    /// unconditionally.
    /// </summary>
    private static void Write(global::Shark.GC_StartGuildBoss_Ret a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StartGuildBoss_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StartGuildBoss_Ret), ((object)a).GetType());
        int k = a.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(k, b);
        int v = a.GuildBossId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(v, b);
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads Result and GuildBossId back from fields 1 and 2 into a new or existing instance,
    /// merging as the other readers do.
    /// </summary>
    private static global::Shark.GC_StartGuildBoss_Ret Read(global::Shark.GC_StartGuildBoss_Ret a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            int tmpval;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_StartGuildBoss_Ret newobj = new global::Shark.GC_StartGuildBoss_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.Result = tmpval;
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_StartGuildBoss_Ret newobj = new global::Shark.GC_StartGuildBoss_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.GuildBossId = tmpval;
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StartGuildBoss_Ret newobj = new global::Shark.GC_StartGuildBoss_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StartGuildBoss_Ret newobj = new global::Shark.GC_StartGuildBoss_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// Writes the two int lists as repeated, unpacked fields, with a header for each element, so
    /// ItemId [5, 7] becomes 08 05 08 07. A null list is skipped and an empty list writes nothing,
    /// so on the wire the two look the same. RetType is always written as field 3, and each
    /// EquipItem and StarWishBottleData element becomes its own length-delimited sub-message under
    /// fields 4 and 5.
    /// </summary>
    private static void Write(global::Shark.GC_StarWish_Ret a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StarWish_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StarWish_Ret), ((object)a).GetType());
        if (a.ItemId != null) {
            // The loop walks the list by index from the start, so the wire order of elements
            // matches the list order.
            int x;  List<int> yy = a.ItemId; if (yy != null) {
            for (int fk = 0; fk < (yy).Count; fk++) {
            x = yy[fk];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            }
} if (a.ItemCount != null) {
            int x;  List<int> yy = a.ItemCount; if (yy != null) {
            for (int fk = 0; fk < (yy).Count; fk++) {
            x = yy[fk];
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            }
} int v = a.RetType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(v, b);
        if (a.EquipItem != null) {
            Shark.SMDEquipItem x;  List<Shark.SMDEquipItem> yy = a.EquipItem; if (yy != null) {
            for (int fk = 0; fk < (yy).Count; fk++) {
            x = yy[fk];
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
                // the nested Write has finished, so the two calls must stay paired around the
                // recursive Write; the token ties them together.
                SubItemToken st_3 = ProtoWriter.StartSubItem(x, b);
Write(x, b);
                ProtoWriter.EndSubItem(st_3, b);
            }
            }
} if (a.StarWishBottleData != null) {
            Shark.SMDStarWishBottleData x;  List<Shark.SMDStarWishBottleData> yy = a.StarWishBottleData; if (yy != null) {
            for (int fk = 0; fk < (yy).Count; fk++) {
            x = yy[fk];
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                SubItemToken st_3 = ProtoWriter.StartSubItem(x, b);
Write(x, b);
                ProtoWriter.EndSubItem(st_3, b);
            }
            }
}
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads all five fields of the wish result. For fields 1 and 2 it accepts both encodings that
    /// protobuf allows for repeated scalars, packed and unpacked, although Write above produces
    /// only the unpacked form.
    /// </summary>
    private static global::Shark.GC_StarWish_Ret Read(global::Shark.GC_StarWish_Ret a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            List<int> y;
            int tmpval;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            y = a.ItemId; if (y == null) { y = new List<int>(); }
                            // WireType.String on a repeated varint field means packed encoding,
                            // with one length prefix followed by back-to-back varints, for example
                            // 0A 02 05 07 for [5, 7]; HasSubValue returns true until the prefixed
                            // length is used up.
                            if (b.WireType == WireType.String) {
                                SubItemToken oldLimit = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                                    y.Add((int)b.ReadInt32());
                                } ProtoReader.EndSubItem(oldLimit, b);
                            } else {
                                // Unpacked encoding: the first header has already been read, so
                                // each pass reads one value and TryReadFieldHeader then consumes
                                // the next header only if it has the same field number, gathering
                                // a run of consecutive elements in one go. The outer loop assigns
                                // fieldNumber again from ReadFieldHeader on its next pass.
                                fieldNumber = b.FieldNumber; do {
                                    y.Add((int)b.ReadInt32());
                                } while (b.TryReadFieldHeader(fieldNumber));}
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            y = a.ItemCount; if (y == null) { y = new List<int>(); }
                            if (b.WireType == WireType.String) {
                                SubItemToken oldLimit = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                                    y.Add((int)b.ReadInt32());
                                } ProtoReader.EndSubItem(oldLimit, b);
                            } else {
                                fieldNumber = b.FieldNumber; do {
                                    y.Add((int)b.ReadInt32());
                                } while (b.TryReadFieldHeader(fieldNumber));}
                        break;
                    }
                case 3:
            	{
                            if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // RetType is a plain scalar; a second field 3 in the stream overwrites
                            // the first.
                            tmpval = (int)b.ReadInt32();
                            a.RetType = tmpval;
                        break;
                    }
                case 4:
            	{
                            if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // Each field 4 element is a length-delimited message; a null element
                            // is handed to the nested Read for every entry, so each one is read
                            // into a new object instead of merging into the previous element.
                            List<Shark.SMDEquipItem> equipItems = a.EquipItem; if (equipItems == null) { equipItems = new List<Shark.SMDEquipItem>(); }
                            fieldNumber = b.FieldNumber; do { List<Shark.SMDEquipItem> getsetter = equipItems; 
		Shark.SMDEquipItem fk_k = null; SubItemToken st_3 = ProtoReader.StartSubItem(b); fk_k = Read(fk_k, b);ProtoReader.EndSubItem(st_3, b); getsetter.Add(fk_k);} while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
            	{
                            if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // Field 5 follows the same per-element pattern as field 4, reading a
                            // run of consecutive SMDStarWishBottleData sub-messages.
                            List<Shark.SMDStarWishBottleData> bottleData = a.StarWishBottleData; if (bottleData == null) { bottleData = new List<Shark.SMDStarWishBottleData>(); }
                            fieldNumber = b.FieldNumber; do { List<Shark.SMDStarWishBottleData> getsetter = bottleData; 
		Shark.SMDStarWishBottleData fk_k = null; SubItemToken st_3 = ProtoReader.StartSubItem(b); fk_k = Read(fk_k, b);ProtoReader.EndSubItem(st_3, b); getsetter.Add(fk_k);} while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StarWish_Ret newobj = new global::Shark.GC_StarWish_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// Fields 1 and 2 are written only when their Specified flags are set, which lets a zero that
    /// was sent differ from one that was not; RetType is always written. EquipItem and
    /// SingleStarWishBottleData are single nested messages, written only when non-null.
    /// </summary>
    private static void Write(global::Shark.GC_StarWishGetBottleReward_Ret a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StarWishGetBottleReward_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StarWishGetBottleReward_Ret), ((object)a).GetType());
        if (a.ItemIdSpecified) {
            int v = a.ItemId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(v, b);
        }
        if (a.ItemCountSpecified) {
            int v = a.ItemCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(v, b);
        }
        int k = a.RetType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(k, b);
        if (a.EquipItem != null) {
            Shark.SMDEquipItem v = a.EquipItem;
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            SubItemToken st_3 = ProtoWriter.StartSubItem(v, b);
Write(v, b);
            ProtoWriter.EndSubItem(st_3, b);
        }
        if (a.SingleStarWishBottleData != null) {
            Shark.SMDStarWishBottleData v = a.SingleStarWishBottleData;
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            SubItemToken st_3 = ProtoWriter.StartSubItem(v, b);
Write(v, b);
            ProtoWriter.EndSubItem(st_3, b);
        }
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Shark.GC_StarWishGetBottleReward_Ret Read(global::Shark.GC_StarWishGetBottleReward_Ret a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            int tmpval;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.ItemId = tmpval;
                        // Setting the flag on read mirrors the check in Write, so a value that
                        // came off the wire is written out again on the next serialization even
                        // when it is zero.
                        a.ItemIdSpecified = true;
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.ItemCount = tmpval;
                        a.ItemCountSpecified = true;
                        break;
                    }
                case 3:
            	{
                            if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.RetType = tmpval;
                        break;
                    }
                case 4:
            	{
                            if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // The current EquipItem is handed to the nested Read, so a second
                            // field 4 in the same stream merges into the first instance instead of
                            // replacing it, following protobuf's rule for a singular message field
                            // seen more than once.
                            Shark.SMDEquipItem fk_k = a.EquipItem;
                            SubItemToken st_3 = ProtoReader.StartSubItem(b); fk_k = Read(fk_k, b);ProtoReader.EndSubItem(st_3, b);
                            Shark.SMDEquipItem getsetter = fk_k;
                            // Assigned back only when non-null, so a null result from the nested
                            // read leaves the current member unchanged.
                            if ((getsetter != null)) { a.EquipItem = getsetter; }
                        break;
                    }
                case 5:
            	{
                            if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // Field 5 works like field 4: the existing SingleStarWishBottleData is
                            // merged into and only a non-null result is stored.
                            Shark.SMDStarWishBottleData fk_k = a.SingleStarWishBottleData;
                            SubItemToken st_3 = ProtoReader.StartSubItem(b); fk_k = Read(fk_k, b);ProtoReader.EndSubItem(st_3, b);
                            Shark.SMDStarWishBottleData getsetter = fk_k;
                            if ((getsetter != null)) { a.SingleStarWishBottleData = getsetter; }
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StarWishGetBottleReward_Ret newobj = new global::Shark.GC_StarWishGetBottleReward_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// Writes each StarWishNotice in GlobalList as its own length-delimited sub-message under field
    /// 1; a null or empty list writes nothing besides extension data.
    /// </summary>
    private static void Write(global::Shark.GC_StarWishNotice_Ret a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StarWishNotice_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StarWishNotice_Ret), ((object)a).GetType());
        if (a.GlobalList != null) {
            Shark.StarWishNotice y;  List<Shark.StarWishNotice> gjk = a.GlobalList; if (gjk != null) {
            for (int fk = 0; fk < (gjk).Count; fk++) {
            y = gjk[fk];
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken st_3 = ProtoWriter.StartSubItem(y, b);
Write(y, b);
                ProtoWriter.EndSubItem(st_3, b);
            }
            }
}
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Shark.GC_StarWishNotice_Ret Read(global::Shark.GC_StarWishNotice_Ret a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            List<Shark.StarWishNotice> y;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_StarWishNotice_Ret newobj = new global::Shark.GC_StarWishNotice_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // Like the lists in the wish result reader, a null GlobalList is
                            // replaced with a new local list before elements are read into it.
                            y = a.GlobalList; if (y == null) { y = new List<Shark.StarWishNotice>(); }
                            fieldNumber = b.FieldNumber; do { List<Shark.StarWishNotice> getsetter = y; 
		// Each notice is read into a fresh object inside its own sub-item, and TryReadFieldHeader
		// keeps the loop going while the following headers are also field 1.
		Shark.StarWishNotice fk_k = null; SubItemToken st_3 = ProtoReader.StartSubItem(b); fk_k = Read(fk_k, b);ProtoReader.EndSubItem(st_3, b); getsetter.Add(fk_k);} while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_StarWishNotice_Ret newobj = new global::Shark.GC_StarWishNotice_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_StarWishNotice_Ret newobj = new global::Shark.GC_StarWishNotice_Ret(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// Writes serverid as a varint, and posx, posz and faceDir as Fixed32 floats, each taking
    /// exactly four bytes after a one-byte tag; posx under field 2 gets the tag 0x15, from (2
    /// &lt;&lt; 3) | 5.
    /// </summary>
    private static void Write(global::Shark.GC_STOP a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_STOP)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_STOP), ((object)a).GetType());
        int k = a.serverid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(k, b);
        float v = a.posx;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(v, b);
        float w = a.posz;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(w, b);
        float x = a.faceDir;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(x, b);
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Shark.GC_STOP Read(global::Shark.GC_STOP a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            int tmpval;
            // The separate float holder is needed because fields 2 to 4 are read with ReadSingle,
            // which expects Fixed32 data, while field 1 is read as a varint.
            float tmpval2;
            {
            	switch (fieldNumber)
                { case 1:
            	{
                            if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval = (int)b.ReadInt32();
                            a.serverid = tmpval;
                        break;
                    }
                case 2:
            	{
                            if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            // A float field read twice keeps the last value, like the int fields.
                            tmpval2 = (float)b.ReadSingle();
                            a.posx = tmpval2;
                        break;
                    }
                case 3:
            	{
                            if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval2 = (float)b.ReadSingle();
                            a.posz = tmpval2;
                        break;
                    }
                case 4:
            	{
                            if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                            tmpval2 = (float)b.ReadSingle();
                            a.faceDir = tmpval2;
                        break;
                    }
                default:
            	{
                        if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
        } if (a == null) { global::Shark.GC_STOP newobj = new global::Shark.GC_STOP(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
    /// <summary>
    /// This type has no mapped fields, so only extension data is written, and an instance without
    /// unknown fields serializes to zero bytes.
    /// </summary>
    private static void Write(global::Shark.GC_StopProgressSkill a, ProtoBuf.ProtoWriter b)
    { if (((object)a).GetType() != typeof(global::Shark.GC_StopProgressSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_StopProgressSkill), ((object)a).GetType());
        
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// With no mapped field numbers, every field present goes straight to extension data; the
    /// instance is still created on the first field, or after the loop when the stream is empty.
    /// </summary>
    private static global::Shark.GC_StopProgressSkill Read(global::Shark.GC_StopProgressSkill a, ProtoBuf.ProtoReader b)
    { int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0) {
            if (a == null) { global::Shark.GC_StopProgressSkill newobj = new global::Shark.GC_StopProgressSkill(); ProtoReader.NoteObject(newobj, b); a = newobj; }
            b.AppendExtensionData(a);
        } if (a == null) { global::Shark.GC_StopProgressSkill newobj = new global::Shark.GC_StopProgressSkill(); ProtoReader.NoteObject(newobj, b); a = newobj; }
		return a;
    }
}
