/*
 * Converts a series of Shark message types to and from the protocol-buffer wire format with
 * protobuf-net's ProtoReader and ProtoWriter, as part of a partial TypeModel class. Each Write
 * first rejects any runtime type other than the exact declared one. It then emits the known fields
 * in ascending field-number order, each as a header followed by a value, and wraps nested messages
 * in StartSubItem/EndSubItem so the writer can fill in the length prefix. It finishes by
 * re-emitting any stored extension data. Each Read loops over field headers until the reader
 * reports zero, creates and registers the instance only when first needed, routes unknown field
 * numbers into extension data, and returns a fresh empty instance if no field arrived. Nested
 * messages are handled by calling the same-named overload for the child type between a
 * StartSubItem and EndSubItem pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Decodes a GC_BaiWanJiJieItems2 whose only known field is field 1, a repeated int32. The
    /// values are accepted in either packed or unpacked encoding, so data from writers using either
    /// style parses the same way. A caller may pass an existing instance to merge into, or null to
    /// have one created.
    /// </summary>
    private static Shark.GC_BaiWanJiJieItems2 Read(Shark.GC_BaiWanJiJieItems2 instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero at the end of the current message
        // or sub-item, so this loop consumes exactly one message's fields.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            // The instance is created lazily in every branch rather than once up
                            // front, so a caller-supplied instance is never replaced. NoteObject
                            // registers the new object with the reader so that reference tracking
                            // can find it.
                            if ((object)instance == null) {
                                Shark.GC_BaiWanJiJieItems2 obj0 = new Shark.GC_BaiWanJiJieItems2();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            // Unknown field numbers are not dropped: their raw bytes are stored on
                            // the IExtensible instance so that a later Write can emit them again
                            // through AppendExtensionData.
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BaiWanJiJieItems2 obj1 = new Shark.GC_BaiWanJiJieItems2();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        // When the instance already holds a list, decoded values are added after
                        // its current contents rather than replacing them.
                        List<int> list = instance.BaiWanJiJieItems;
                        if (list == null) {
                            list = new List<int>();
                        }
                        // The length-delimited wire type means the values were packed into one
                        // block. For example, packed [3, 270] arrives as header 0x0A and length 3,
                        // followed by the varint bytes 03 8E 02.
                        if (source.WireType == WireType.String) {
                            SubItemToken packed = ProtoReader.StartSubItem((ProtoBuf.ProtoReader)source);
                            // HasSubValue stays true while bytes remain inside the sub-item limit
                            // set by StartSubItem. An empty packed block (length 0) therefore adds
                            // nothing, and EndSubItem checks that the whole block was consumed.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add((int)source.ReadInt32());
                            ProtoReader.EndSubItem(packed, source);
                        } else {
                            // In the unpacked form each value carries its own header.
                            // TryReadFieldHeader consumes the next header only if it has this same
                            // field number, so a run of adjacent repeats is read in one pass. A
                            // repeat that appears later, after another field, re-enters case 1 and
                            // is added as well.
                            int field = source.FieldNumber;
                            do {
                                list.Add((int)source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
            }
        }
        // A message with no fields at all (zero bytes) still yields a new, registered instance, so
        // callers never receive null for an empty message.
        if ((object)instance == null) {
            Shark.GC_BaiWanJiJieItems2 obj2 = new Shark.GC_BaiWanJiJieItems2();
            ProtoReader.NoteObject((object)obj2, source);
            instance = obj2;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BaoLunLuckyDraw as field 1, a repeated message, and field 2, a single nested
    /// message. Both are length-delimited, and field numbers are written in ascending order.
    /// </summary>
    private static void Write(Shark.GC_BaoLunLuckyDraw obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, because this method knows only this type's fields. A
        // subclass instance causes ThrowUnexpectedSubtype to throw instead of silently losing its
        // extra data.
        if (((object)obj).GetType() != typeof(Shark.GC_BaoLunLuckyDraw)) ThrowUnexpectedSubtype(typeof(Shark.GC_BaoLunLuckyDraw), (((object)obj)).GetType());
        {
            List<Shark.BaoLunDrawNotice> list = obj.addGlobalList;
            if (list != null) {
                // Repeated messages cannot be packed, so every element gets its own field-1
                // header. A list of three notices produces three separate field-1 entries. A null
                // list writes nothing, and so does an empty one.
                List<Shark.BaoLunDrawNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    Shark.BaoLunDrawNotice __t = (Shark.BaoLunDrawNotice)en.Current;
                    // StartSubItem reserves space for the length prefix and EndSubItem back-fills
                    // it once the nested Write has finished. The token must be passed back to
                    // EndSubItem in matching order, or the lengths of nested items would be wrong.
                    SubItemToken token = ProtoWriter.StartSubItem(__t, dest);
                    Write(__t, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            Shark.SMDZhuTianBaoLunData var_BaoLunData = obj.BaoLunData;
            // A null BaoLunData is omitted entirely rather than written as an empty sub-message,
            // so a reader sees field 2 as absent.
            if (var_BaoLunData != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_BaoLunData, dest);
                Write(var_BaoLunData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data captured by Read goes last, after the known fields, so unknown fields
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BaoLunLuckyDraw by repeatedly dispatching on field number. Field 1 gives
    /// BaoLunDrawNotice items, field 2 gives the BaoLunData sub-message, and any other field number
    /// becomes extension data.
    /// </summary>
    private static Shark.GC_BaoLunLuckyDraw Read(Shark.GC_BaoLunLuckyDraw instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BaoLunLuckyDraw obj0 = new Shark.GC_BaoLunLuckyDraw();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BaoLunLuckyDraw obj1 = new Shark.GC_BaoLunLuckyDraw();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        List<Shark.BaoLunDrawNotice> list = instance.addGlobalList;
                        if (list == null) {
                            list = new List<Shark.BaoLunDrawNotice>();
                        }
                        {
                            // The field number is remembered so that TryReadFieldHeader only keeps
                            // the loop going for further field-1 entries. Each entry is a separate
                            // length-delimited sub-message.
                            int field = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing null makes the child Read build a new BaoLunDrawNotice
                                // for every entry, so list items never share an object.
                                Shark.BaoLunDrawNotice item = Read((Shark.BaoLunDrawNotice)null, source);
                                ProtoReader.EndSubItem(token, source);
                                ((List<Shark.BaoLunDrawNotice>)list).Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BaoLunLuckyDraw obj2 = new Shark.GC_BaoLunLuckyDraw();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The existing BaoLunData is handed to the child Read so that its fields
                        // are merged into it. If field 2 occurs twice, the second occurrence
                        // updates the same object instead of discarding the first.
                        Shark.SMDZhuTianBaoLunData newval0 = Read(instance.BaoLunData, source);
                        ProtoReader.EndSubItem(token, source);
                        // The child Read returns either the merged existing object or a new one.
                        // The property is set only for a non-null result, which keeps the current
                        // value otherwise.
                        if (newval0 != null)
                            instance.BaoLunData = newval0;
                        break;
                    }
            }
        }
        // If the stream held no fields, this still produces an empty instance rather than null.
        if ((object)instance == null) {
            Shark.GC_BaoLunLuckyDraw obj3 = new Shark.GC_BaoLunLuckyDraw();
            ProtoReader.NoteObject((object)obj3, source);
            instance = obj3;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BattlefieldBossIcon, whose single boolean field is written only when
    /// IconStateSpecified is true. With the flag set and IconState false, the output is header 0x08
    /// followed by value 0x00. With the flag clear, nothing but extension data is written.
    /// </summary>
    private static void Write(Shark.GC_BattlefieldBossIcon obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BattlefieldBossIcon)) ThrowUnexpectedSubtype(typeof(Shark.GC_BattlefieldBossIcon), (((object)obj)).GetType());
        // The Specified flag, not the value, decides presence. This is how a deliberate false is
        // told apart from a value that was never set.
        if (obj.IconStateSpecified) {
            bool val9 = obj.IconState;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val9, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BattlefieldBossIcon, reading field 1 as a varint boolean and marking it as
    /// present.
    /// </summary>
    private static Shark.GC_BattlefieldBossIcon Read(Shark.GC_BattlefieldBossIcon instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BattlefieldBossIcon obj0 = new Shark.GC_BattlefieldBossIcon();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BattlefieldBossIcon obj1 = new Shark.GC_BattlefieldBossIcon();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        // Setting IconStateSpecified right after the value means that a round trip
                        // writes field 1 again even when it decoded as false. If the field was
                        // absent, the flag keeps whatever the constructor gave it.
                        instance.IconState = source.ReadBoolean();
                        instance.IconStateSpecified = true;
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BattlefieldBossIcon obj2 = new Shark.GC_BattlefieldBossIcon();
            ProtoReader.NoteObject((object)obj2, source);
            instance = obj2;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BattlefieldCampData: field 1 is an int32 gated by BattleCampSpecified, and
    /// field 2 is a nested SMDBattlefieldCampData written only when it is non-null.
    /// </summary>
    private static void Write(Shark.GC_BattlefieldCampData obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BattlefieldCampData)) ThrowUnexpectedSubtype(typeof(Shark.GC_BattlefieldCampData), (((object)obj)).GetType());
        // When BattleCampSpecified is true the value is written even if it is zero. For example,
        // BattleCamp 0 gives the two bytes 08 00.
        if (obj.BattleCampSpecified) {
            int val10 = obj.BattleCamp;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val10, dest);
        }
        {
            // The nested camp data is length-prefixed through the sub-item token. A null reference
            // is skipped, so field 2 is simply absent.
            Shark.SMDBattlefieldCampData var_BattlefieldCampData = obj.BattlefieldCampData;
            if (var_BattlefieldCampData != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_BattlefieldCampData, dest);
                Write(var_BattlefieldCampData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BattlefieldCampData. The int32 in field 1 sets both the value and its Specified
    /// flag, and field 2 is merged into any existing nested object.
    /// </summary>
    private static Shark.GC_BattlefieldCampData Read(Shark.GC_BattlefieldCampData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BattlefieldCampData obj0 = new Shark.GC_BattlefieldCampData();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BattlefieldCampData obj1 = new Shark.GC_BattlefieldCampData();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        // The Specified flag is set together with the value so that Write will
                        // emit field 1 again. A zero received on the wire is therefore still
                        // treated as present.
                        instance.BattleCamp = source.ReadInt32();
                        instance.BattleCampSpecified = true;
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BattlefieldCampData obj2 = new Shark.GC_BattlefieldCampData();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The current BattlefieldCampData is passed in so that repeated field-2
                        // entries merge into one object. It is assigned back only when the child
                        // Read returns non-null.
                        Shark.SMDBattlefieldCampData newval0 = Read(instance.BattlefieldCampData, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newval0 != null)
                            instance.BattlefieldCampData = newval0;
                        break;
                    }
            }
        }
        // An empty payload still yields a new registered instance.
        if ((object)instance == null) {
            Shark.GC_BattlefieldCampData obj3 = new Shark.GC_BattlefieldCampData();
            ProtoReader.NoteObject((object)obj3, source);
            instance = obj3;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BenYuanCompound_Ret as one optional field: field 1 holds the nested
    /// SMDBenYuanItemUnit, written length-prefixed only when Item is non-null.
    /// </summary>
    private static void Write(Shark.GC_BenYuanCompound_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BenYuanCompound_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BenYuanCompound_Ret), (((object)obj)).GetType());
        {
            Shark.SMDBenYuanItemUnit var_Item = obj.Item;
            if (var_Item != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_Item, dest);
                Write(var_Item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BenYuanCompound_Ret. Field 1 merges into the existing Item, and any other field
    /// number goes to extension data.
    /// </summary>
    private static Shark.GC_BenYuanCompound_Ret Read(Shark.GC_BenYuanCompound_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BenYuanCompound_Ret obj0 = new Shark.GC_BenYuanCompound_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BenYuanCompound_Ret obj1 = new Shark.GC_BenYuanCompound_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The existing Item is handed to the child Read so that data is merged
                        // rather than replaced. A non-null result is written back to Item.
                        Shark.SMDBenYuanItemUnit newval0 = Read(instance.Item, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newval0 != null)
                            instance.Item = newval0;
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BenYuanCompound_Ret obj2 = new Shark.GC_BenYuanCompound_Ret();
            ProtoReader.NoteObject((object)obj2, source);
            instance = obj2;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BenYuanItemLevelUp_Ret with the same wire layout as GC_BenYuanCompound_Ret: a
    /// single optional SMDBenYuanItemUnit in field 1.
    /// </summary>
    private static void Write(Shark.GC_BenYuanItemLevelUp_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BenYuanItemLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BenYuanItemLevelUp_Ret), (((object)obj)).GetType());
        {
            Shark.SMDBenYuanItemUnit var_Item = obj.Item;
            if (var_Item != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_Item, dest);
                Write(var_Item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BenYuanItemLevelUp_Ret. Field 1 merges into the existing Item through the
    /// nested Read inside a sub-item, and other field numbers are kept as extension data.
    /// </summary>
    private static Shark.GC_BenYuanItemLevelUp_Ret Read(Shark.GC_BenYuanItemLevelUp_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BenYuanItemLevelUp_Ret obj0 = new Shark.GC_BenYuanItemLevelUp_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BenYuanItemLevelUp_Ret obj1 = new Shark.GC_BenYuanItemLevelUp_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Shark.SMDBenYuanItemUnit newval0 = Read(instance.Item, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newval0 != null)
                            instance.Item = newval0;
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BenYuanItemLevelUp_Ret obj2 = new Shark.GC_BenYuanItemLevelUp_Ret();
            ProtoReader.NoteObject((object)obj2, source);
            instance = obj2;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BenYuanItemStepUp_Ret with the same single-field layout as the other two
    /// BenYuan results: field 1 holds the Item sub-message, and a null Item is omitted.
    /// </summary>
    private static void Write(Shark.GC_BenYuanItemStepUp_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BenYuanItemStepUp_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BenYuanItemStepUp_Ret), (((object)obj)).GetType());
        {
            Shark.SMDBenYuanItemUnit var_Item = obj.Item;
            if (var_Item != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_Item, dest);
                Write(var_Item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BenYuanItemStepUp_Ret with the same merge-into-existing handling of field 1 as
    /// the other BenYuan results.
    /// </summary>
    private static Shark.GC_BenYuanItemStepUp_Ret Read(Shark.GC_BenYuanItemStepUp_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BenYuanItemStepUp_Ret obj0 = new Shark.GC_BenYuanItemStepUp_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BenYuanItemStepUp_Ret obj1 = new Shark.GC_BenYuanItemStepUp_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Shark.SMDBenYuanItemUnit newval0 = Read(instance.Item, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newval0 != null)
                            instance.Item = newval0;
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BenYuanItemStepUp_Ret obj2 = new Shark.GC_BenYuanItemStepUp_Ret();
            ProtoReader.NoteObject((object)obj2, source);
            instance = obj2;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BetWorldCup_Ret by writing MatchId, Point and Type as int32 varints in fields 1
    /// to 3 on every call, with no presence check. For example, MatchId 5, Point 0 and Type 1
    /// produce 08 05 10 00 18 01.
    /// </summary>
    private static void Write(Shark.GC_BetWorldCup_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BetWorldCup_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BetWorldCup_Ret), (((object)obj)).GetType());
        {
            // Each value is always written, even zero. A negative int32 is sign-extended by
            // WriteInt32 to a 10-byte varint, so a Point of -1 takes 11 bytes including its
            // header.
            int val11 = obj.MatchId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val11, dest);
        }
        {
            int val12 = obj.Point;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val12, dest);
        }
        {
            int val13 = obj.Type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val13, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BetWorldCup_Ret. Because there are no Specified flags, a field missing from the
    /// input leaves that property at whatever value the instance already had.
    /// </summary>
    private static Shark.GC_BetWorldCup_Ret Read(Shark.GC_BetWorldCup_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BetWorldCup_Ret obj0 = new Shark.GC_BetWorldCup_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BetWorldCup_Ret obj1 = new Shark.GC_BetWorldCup_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        // A later occurrence of the same field overwrites an earlier one, so the
                        // last value on the wire wins.
                        instance.MatchId = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BetWorldCup_Ret obj2 = new Shark.GC_BetWorldCup_Ret();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        instance.Point = source.ReadInt32();
                        break;
                    }
                case 3: {
                        if ((object)instance == null) {
                            Shark.GC_BetWorldCup_Ret obj3 = new Shark.GC_BetWorldCup_Ret();
                            ProtoReader.NoteObject((object)obj3, source);
                            instance = obj3;
                        }
                        instance.Type = source.ReadInt32();
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BetWorldCup_Ret obj4 = new Shark.GC_BetWorldCup_Ret();
            ProtoReader.NoteObject((object)obj4, source);
            instance = obj4;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BianShenStatus in field order: IdBianShen, each OwnSkills entry as its own
    /// field-2 sub-message, and then the two booleans. The booleans and IdBianShen are written
    /// every time, so an instance with all defaults still produces 08 00 18 00 20 00.
    /// </summary>
    private static void Write(Shark.GC_BianShenStatus obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BianShenStatus)) ThrowUnexpectedSubtype(typeof(Shark.GC_BianShenStatus), (((object)obj)).GetType());
        {
            int val17 = obj.IdBianShen;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val17, dest);
        }
        {
            // A null OwnSkills list writes no field-2 entries. Each non-null list element is
            // framed by its own sub-item token so that its length prefix is correct.
            List<Shark.SMDSkill> list = obj.OwnSkills;
            if (list != null) {
                List<Shark.SMDSkill>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    Shark.SMDSkill __t = (Shark.SMDSkill)en.Current;
                    SubItemToken token = ProtoWriter.StartSubItem(__t, dest);
                    Write(__t, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // The booleans have no presence flag, so false is written explicitly as the single
            // byte 0x00 after the header.
            bool val18 = obj.isUseSkillList;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val18, dest);
        }
        {
            bool val19 = obj.isUpdateLevelupSkill;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val19, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BianShenStatus. Fields 1, 3 and 4 are simple varint assignments, and field 2
    /// collects SMDSkill sub-messages.
    /// </summary>
    private static Shark.GC_BianShenStatus Read(Shark.GC_BianShenStatus instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BianShenStatus obj0 = new Shark.GC_BianShenStatus();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BianShenStatus obj1 = new Shark.GC_BianShenStatus();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        instance.IdBianShen = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BianShenStatus obj2 = new Shark.GC_BianShenStatus();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        List<Shark.SMDSkill> list = instance.OwnSkills;
                        if (list == null) {
                            list = new List<Shark.SMDSkill>();
                        }
                        {
                            // Adjacent field-2 entries are read in one loop, each through a fresh
                            // Read with a null target. Entries that appear later in the stream
                            // re-enter case 2.
                            int field = source.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                Shark.SMDSkill item = Read((Shark.SMDSkill)null, source);
                                ProtoReader.EndSubItem(token, source);
                                ((List<Shark.SMDSkill>)list).Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    }
                case 3: {
                        if ((object)instance == null) {
                            Shark.GC_BianShenStatus obj3 = new Shark.GC_BianShenStatus();
                            ProtoReader.NoteObject((object)obj3, source);
                            instance = obj3;
                        }
                        // ReadBoolean treats the varint as a boolean, and a missing field leaves
                        // the property unchanged.
                        instance.isUseSkillList = source.ReadBoolean();
                        break;
                    }
                case 4: {
                        if ((object)instance == null) {
                            Shark.GC_BianShenStatus obj4 = new Shark.GC_BianShenStatus();
                            ProtoReader.NoteObject((object)obj4, source);
                            instance = obj4;
                        }
                        instance.isUpdateLevelupSkill = source.ReadBoolean();
                        break;
                    }
            }
        }
        // If no field arrived, a new empty instance is created and registered so that the result
        // is never null.
        if ((object)instance == null) {
            Shark.GC_BianShenStatus obj5 = new Shark.GC_BianShenStatus();
            ProtoReader.NoteObject((object)obj5, source);
            instance = obj5;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BillingCallback_Ret as OrderId, an int64 in field 1, and Result, an int32 in
    /// field 2, with both written on every call. An OrderId of 300 becomes 08 AC 02, because 300
    /// splits into the low 7 bits 0x2C with the continuation bit set, followed by 0x02.
    /// </summary>
    private static void Write(Shark.GC_BillingCallback_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BillingCallback_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BillingCallback_Ret), (((object)obj)).GetType());
        {
            long val20 = obj.OrderId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64((long)val20, dest);
        }
        {
            // As with any WriteInt32, a negative Result is written as a 10-byte sign-extended
            // varint, while zero takes a single byte.
            int val21 = obj.Result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val21, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BillingCallback_Ret. Field 1 must be read with ReadInt64, matching the int64
    /// writer, so order ids above the int32 range are kept intact.
    /// </summary>
    private static Shark.GC_BillingCallback_Ret Read(Shark.GC_BillingCallback_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BillingCallback_Ret obj0 = new Shark.GC_BillingCallback_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BillingCallback_Ret obj1 = new Shark.GC_BillingCallback_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        instance.OrderId = source.ReadInt64();
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BillingCallback_Ret obj2 = new Shark.GC_BillingCallback_Ret();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        // A Result that is absent from the input leaves the instance's existing
                        // value in place, because nothing marks it as unset.
                        instance.Result = source.ReadInt32();
                        break;
                    }
            }
        }
        if ((object)instance == null) {
            Shark.GC_BillingCallback_Ret obj3 = new Shark.GC_BillingCallback_Ret();
            ProtoReader.NoteObject((object)obj3, source);
            instance = obj3;
        }
        return instance;
    }
    /// <summary>
    /// Encodes a GC_BlackCard_Ret: Action and Param are int32 varints always written in fields 1
    /// and 2, and Data is a nested SMDBlackCardData written in field 3 only when it is non-null.
    /// </summary>
    private static void Write(Shark.GC_BlackCard_Ret obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(Shark.GC_BlackCard_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_BlackCard_Ret), (((object)obj)).GetType());
        {
            int val25 = obj.Action;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val25, dest);
        }
        {
            int val26 = obj.Param;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val26, dest);
        }
        {
            // Data is length-prefixed through the sub-item token, and a null Data leaves field 3
            // out instead of writing an empty message.
            Shark.SMDBlackCardData var_Data = obj.Data;
            if (var_Data != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(var_Data, dest);
                Write(var_Data, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a GC_BlackCard_Ret. The scalar fields overwrite the instance's values, field 3
    /// merges into any existing Data, and unknown fields are kept as extension data.
    /// </summary>
    private static Shark.GC_BlackCard_Ret Read(Shark.GC_BlackCard_Ret instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                            if ((object)instance == null) {
                                Shark.GC_BlackCard_Ret obj0 = new Shark.GC_BlackCard_Ret();
                                ProtoReader.NoteObject((object)obj0, source);
                                instance = obj0;
                            }
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            break;
                        }
                case 1: {
                        if ((object)instance == null) {
                            Shark.GC_BlackCard_Ret obj1 = new Shark.GC_BlackCard_Ret();
                            ProtoReader.NoteObject((object)obj1, source);
                            instance = obj1;
                        }
                        instance.Action = source.ReadInt32();
                        break;
                    }
                case 2: {
                        if ((object)instance == null) {
                            Shark.GC_BlackCard_Ret obj2 = new Shark.GC_BlackCard_Ret();
                            ProtoReader.NoteObject((object)obj2, source);
                            instance = obj2;
                        }
                        instance.Param = source.ReadInt32();
                        break;
                    }
                case 3: {
                        if ((object)instance == null) {
                            Shark.GC_BlackCard_Ret obj3 = new Shark.GC_BlackCard_Ret();
                            ProtoReader.NoteObject((object)obj3, source);
                            instance = obj3;
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The existing Data is passed to the child Read so that repeated field-3
                        // entries merge into one object. A non-null result replaces the reference.
                        Shark.SMDBlackCardData newval0 = Read(instance.Data, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newval0 != null)
                            instance.Data = newval0;
                        break;
                    }
            }
        }
        // An empty payload still returns a fresh, registered GC_BlackCard_Ret rather than null.
        if ((object)instance == null) {
            Shark.GC_BlackCard_Ret obj4 = new Shark.GC_BlackCard_Ret();
            ProtoReader.NoteObject((object)obj4, source);
            instance = obj4;
        }
        return instance;
    }
}
