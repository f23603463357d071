/*
 * Converts a group of Shark message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each Write
 * method first rejects derived types, then writes every scalar member under a fixed field number
 * in ascending order, emits repeated members as one entry per element, and ends by appending any
 * extension data the object carries. Each Read method loops over field headers until the reader
 * reports zero. It creates its target object on first need, registers it with NoteObject and
 * assigns the matching member, and it hands unknown field numbers to the object's extension store.
 * Nested messages pass between the parent and child overloads of Read and Write, which are chosen
 * by the static type of the instance argument, and each nested call is bracketed by StartSubItem
 * and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an SMDDreamland from the reader's current message. A non-null argument has fields
    /// merged into it; with null, the object is created on the first field or at the end, so the
    /// result is never null. Field 1 yields SMDDreamlandBase items and field 2 yields
    /// SMDDreamlandFetter items, each decoded by its own Read overload further down.
    /// </summary>
    private static global::Shark.SMDDreamland Read(global::Shark.SMDDreamland instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each header it reads also sets the FieldNumber and WireType that the case bodies
        // use.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                // Creating the object inside each case, rather than before the loop, lets a
                // caller-supplied instance be used unchanged. NoteObject registers the new object
                // with the reader's object tracking before any of its fields are read.
                if (instance == null)
                {
                    global::Shark.SMDDreamland __newInstance = new global::Shark.SMDDreamland();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                // Items are added to the list taken from Base; when that property is null, a new
                // list is created and the items are added to it.
                global::System.Collections.Generic.List<global::Shark.SMDDreamlandBase> __value = instance.Base;
                if (__value == null)
                {
                    __value = new global::System.Collections.Generic.List<global::Shark.SMDDreamlandBase>();
                }
                // Keeps the field number of the header already read so the loop below can tell
                // whether the next header repeats the same field.
                int fieldNumber2 = source.FieldNumber;
                // A do/while is used because the header for the first element has already been
                // consumed by the outer loop, so one element must be read before any further
                // header is checked.
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing a typed null selects the SMDDreamlandBase overload of Read and makes
                    // it build a fresh element rather than merge into an existing one.
                    global::Shark.SMDDreamlandBase add = Read((global::Shark.SMDDreamlandBase)null, source);
                    // EndSubItem must follow the child read so that the reader returns to the
                    // parent's bounds. Without it, the parent loop would keep reading inside the
                    // child's length-delimited bytes.
                    ProtoReader.EndSubItem(token, source);
                    __value.Add(add);
                } while (source.TryReadFieldHeader(fieldNumber2));
                // continue goes back to the outer loop and skips the unknown-field handling, which
                // applies only to field numbers no case matched.
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamland __newInstance = new global::Shark.SMDDreamland();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                global::System.Collections.Generic.List<global::Shark.SMDDreamlandFetter> __value = instance.Fetter;
                if (__value == null)
                {
                    __value = new global::System.Collections.Generic.List<global::Shark.SMDDreamlandFetter>();
                }
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::Shark.SMDDreamlandFetter add = Read((global::Shark.SMDDreamlandFetter)null, source);
                    ProtoReader.EndSubItem(token, source);
                    __value.Add(add);
                } while (source.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            }
            // Reached only for a field number outside 1 and 2. The object is created here so that
            // the unrecognised field has somewhere to be stored.
            if (instance == null)
            {
                global::Shark.SMDDreamland __newInstance = new global::Shark.SMDDreamland();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            // Stores the unrecognised field's raw data with the object instead of discarding it.
            // An AppendExtensionData call in a Write method can then emit it again.
            source.AppendExtensionData(instance);
        }
        // An empty message, with no field headers at all, still produces a default SMDDreamland
        // here, so callers never have to handle a null result.
        if (instance == null)
        {
            global::Shark.SMDDreamland __newInstance = new global::Shark.SMDDreamland();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDDreamlandBase as fields 1 to 4, each a varint, followed by one sub-message per
    /// LockEquip element under field 5. The instance must not be null, because GetType is called on
    /// it at once.
    /// </summary>
    private static void Write(global::Shark.SMDDreamlandBase instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        // Requires the exact type. A derived object makes ThrowUnexpectedSubtype throw, because
        // this writer knows only the base members and would otherwise drop the extra data
        // silently.
        if (type != typeof(global::Shark.SMDDreamlandBase))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDreamlandBase), type);
        }
        // Scalars are written even when they are zero, so a reader always receives fields 1 to 4.
        // As a varint, a negative Int32 takes ten bytes on the wire under the protobuf encoding.
        int __value = instance.TabId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        int __value3 = instance.SkillLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value3, dest);
        int __value4 = instance.UnLockCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value4, dest);
        global::System.Collections.Generic.List<global::Shark.SMDDreamlandLockEquip> __value5 = instance.LockEquip;
        // A null LockEquip list writes nothing, and so does an empty one. A reader cannot tell the
        // two apart, and both read back with no LockEquip items added.
        if (__value5 != null)
        {
            foreach (global::Shark.SMDDreamlandLockEquip i in __value5)
            {
                // Each element gets its own header with WireType.String, meaning length-delimited,
                // so the list is written unpacked as repeated field-5 entries that Read's do/while
                // loop gathers back.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // The token from StartSubItem lets EndSubItem fill in the element's length prefix
                // once the nested Write has produced its bytes. The two calls must stay paired and
                // in this order.
                SubItemToken token = ProtoWriter.StartSubItem(i, dest);
                Write(i, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Runs after all known fields and writes any unknown fields kept on the object during an
        // earlier Read, so data from a newer schema survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above it: fields 1 to 4 become TabId, Level, SkillLevel and UnLockCount,
    /// and field 5 gathers SMDDreamlandLockEquip items. Fields may arrive in any order. If a scalar
    /// field arrives twice, the later value overwrites the earlier one; for example, TabId read as
    /// 3 and then 7 ends as 7.
    /// </summary>
    private static global::Shark.SMDDreamlandBase Read(global::Shark.SMDDreamlandBase instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                // ReadInt32 pairs with WriteInt32 in the writer above, so a value written as -1
                // reads back as -1.
                int __value = source.ReadInt32();
                instance.TabId = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.Level = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value3 = source.ReadInt32();
                instance.SkillLevel = __value3;
                continue;
            }
            case 4:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value4 = source.ReadInt32();
                instance.UnLockCount = __value4;
                continue;
            }
            case 5:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                // The same pattern as the Base list in SMDDreamland: the existing list is used if
                // present, otherwise a new one, and consecutive field-5 headers are consumed in
                // one pass.
                global::System.Collections.Generic.List<global::Shark.SMDDreamlandLockEquip> __value5 = instance.LockEquip;
                if (__value5 == null)
                {
                    __value5 = new global::System.Collections.Generic.List<global::Shark.SMDDreamlandLockEquip>();
                }
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // A typed null picks the SMDDreamlandLockEquip overload and creates one new
                    // element per sub-message.
                    global::Shark.SMDDreamlandLockEquip add = Read((global::Shark.SMDDreamlandLockEquip)null, source);
                    ProtoReader.EndSubItem(token, source);
                    __value5.Add(add);
                } while (source.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            }
            // Any field number other than 1 to 5 lands here and is kept as extension data rather
            // than rejected.
            if (instance == null)
            {
                global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDDreamlandBase __newInstance = new global::Shark.SMDDreamlandBase();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDDreamlandFetter as a single varint, TabId, under field 1, plus any extension
    /// data. It is the element writer for the objects that SMDDreamland's field 2 holds.
    /// </summary>
    private static void Write(global::Shark.SMDDreamlandFetter instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDDreamlandFetter))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDreamlandFetter), type);
        }
        int __value = instance.TabId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SMDDreamlandFetter inside the sub-item bounds set by SMDDreamland's Read. The loop
    /// stops at the end of those bounds, and a zero-length element still returns a default object.
    /// </summary>
    private static global::Shark.SMDDreamlandFetter Read(global::Shark.SMDDreamlandFetter instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandFetter __newInstance = new global::Shark.SMDDreamlandFetter();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.TabId = __value;
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDDreamlandFetter __newInstance = new global::Shark.SMDDreamlandFetter();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            // Field numbers other than 1 are kept with the object instead of causing an error.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDDreamlandFetter __newInstance = new global::Shark.SMDDreamlandFetter();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDDreamlandLockEquip: TabId as field 1, Level as field 2 and IsEquip as field 3.
    /// This is the per-element writer called from SMDDreamlandBase's field 5 loop.
    /// </summary>
    private static void Write(global::Shark.SMDDreamlandLockEquip instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDDreamlandLockEquip))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDreamlandLockEquip), type);
        }
        int __value = instance.TabId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        bool __value3 = instance.IsEquip;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // WriteBoolean encodes the flag as a one-byte varint, 1 for true and 0 for false, and
        // writes it even when false.
        ProtoWriter.WriteBoolean(__value3, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reverses the Write above it, mapping fields 1, 2 and 3 to TabId, Level and IsEquip. It is
    /// called with null for each field-5 element of SMDDreamlandBase.
    /// </summary>
    private static global::Shark.SMDDreamlandLockEquip Read(global::Shark.SMDDreamlandLockEquip instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandLockEquip __newInstance = new global::Shark.SMDDreamlandLockEquip();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.TabId = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandLockEquip __newInstance = new global::Shark.SMDDreamlandLockEquip();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.Level = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDDreamlandLockEquip __newInstance = new global::Shark.SMDDreamlandLockEquip();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                // ReadBoolean is the counterpart of the WriteBoolean call that writes field 3.
                bool __value3 = source.ReadBoolean();
                instance.IsEquip = __value3;
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDDreamlandLockEquip __newInstance = new global::Shark.SMDDreamlandLockEquip();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDDreamlandLockEquip __newInstance = new global::Shark.SMDDreamlandLockEquip();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDDropBoxRefix as three varint Int32 fields: IdDropBox as 1, CurCount as 2 and
    /// RecordDate as 3. All three are always present in the output.
    /// </summary>
    private static void Write(global::Shark.SMDDropBoxRefix instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDDropBoxRefix))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDropBoxRefix), type);
        }
        int __value = instance.IdDropBox;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.CurCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        // RecordDate is stored as a plain Int32 and is written as-is, without conversion.
        int __value3 = instance.RecordDate;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value3, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SMDDropBoxRefix with the same field mapping as its writer. Fields absent from the
    /// input keep whatever value the instance already had, or the type's defaults for a new object.
    /// </summary>
    private static global::Shark.SMDDropBoxRefix Read(global::Shark.SMDDropBoxRefix instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDDropBoxRefix __newInstance = new global::Shark.SMDDropBoxRefix();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.IdDropBox = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDDropBoxRefix __newInstance = new global::Shark.SMDDropBoxRefix();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.CurCount = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDDropBoxRefix __newInstance = new global::Shark.SMDDropBoxRefix();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value3 = source.ReadInt32();
                instance.RecordDate = __value3;
                continue;
            }
            }
            // Unknown fields are kept as extension data, so a message carrying extra fields still
            // reads without error.
            if (instance == null)
            {
                global::Shark.SMDDropBoxRefix __newInstance = new global::Shark.SMDDropBoxRefix();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDDropBoxRefix __newInstance = new global::Shark.SMDDropBoxRefix();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDDuoMaoMaoInfo as three varint Int32 fields: GroupPointId as 1, GroupPointObjId
    /// as 2 and IndexId as 3, followed by any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDDuoMaoMaoInfo instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDDuoMaoMaoInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDuoMaoMaoInfo), type);
        }
        int __value = instance.GroupPointId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.GroupPointObjId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        int __value3 = instance.IndexId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value3, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reverses the writer above it. Each of fields 1 to 3 sets one Int32 member, and a repeated
    /// field keeps its last value.
    /// </summary>
    private static global::Shark.SMDDuoMaoMaoInfo Read(global::Shark.SMDDuoMaoMaoInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDDuoMaoMaoInfo __newInstance = new global::Shark.SMDDuoMaoMaoInfo();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.GroupPointId = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDDuoMaoMaoInfo __newInstance = new global::Shark.SMDDuoMaoMaoInfo();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.GroupPointObjId = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDDuoMaoMaoInfo __newInstance = new global::Shark.SMDDuoMaoMaoInfo();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value3 = source.ReadInt32();
                instance.IndexId = __value3;
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDDuoMaoMaoInfo __newInstance = new global::Shark.SMDDuoMaoMaoInfo();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDDuoMaoMaoInfo __newInstance = new global::Shark.SMDDuoMaoMaoInfo();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDEggUnit as five varint Int32 fields numbered 1 to 5, in the order Index,
    /// Quality, State, ItemId and ItemNum.
    /// </summary>
    private static void Write(global::Shark.SMDEggUnit instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDEggUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDEggUnit), type);
        }
        int __value = instance.Index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.Quality;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        int __value3 = instance.State;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value3, dest);
        int __value4 = instance.ItemId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value4, dest);
        int __value5 = instance.ItemNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value5, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SMDEggUnit. Case n assigns the member that the writer put under field n, so
    /// changing either side's numbering breaks compatibility with data already stored.
    /// </summary>
    private static global::Shark.SMDEggUnit Read(global::Shark.SMDEggUnit instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.Index = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.Quality = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value3 = source.ReadInt32();
                instance.State = __value3;
                continue;
            }
            case 4:
            {
                if (instance == null)
                {
                    global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value4 = source.ReadInt32();
                instance.ItemId = __value4;
                continue;
            }
            case 5:
            {
                if (instance == null)
                {
                    global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value5 = source.ReadInt32();
                instance.ItemNum = __value5;
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDEggUnit __newInstance = new global::Shark.SMDEggUnit();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes SMDEmotionData's EmotionList as repeated field 1. A null list writes nothing except
    /// any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDEmotionData instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDEmotionData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDEmotionData), type);
        }
        global::System.Collections.Generic.List<int> __value = instance.EmotionList;
        if (__value != null)
        {
            foreach (int i in __value)
            {
                // Each integer gets its own header, giving the unpacked repeated form. A list of 3
                // values produces three separate field-1 entries.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(i, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SMDEmotionData, appending every integer found under field 1 to the list taken from
    /// EmotionList or to a new list if that property is null.
    /// </summary>
    private static global::Shark.SMDEmotionData Read(global::Shark.SMDEmotionData instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDEmotionData __newInstance = new global::Shark.SMDEmotionData();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                global::System.Collections.Generic.List<int> __value = instance.EmotionList;
                if (__value == null)
                {
                    __value = new global::System.Collections.Generic.List<int>();
                }
                // Accepts both encodings of a repeated Int32. A varint header means the unpacked
                // form that the Write above produces, and WireType.String means the packed form,
                // with all values inside one length-delimited block.
                if (source.WireType != WireType.String)
                {
                    // Unpacked case: for the headers 1, 1, 1 with values 4, 5 and 6, the loop adds
                    // 4, 5 and 6, then stops at the first header with another field number.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        __value.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Packed case: HasSubValue stays true while bytes remain inside the block, so
                    // a block holding three varints adds three values before EndSubItem closes the
                    // block.
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        __value.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDEmotionData __newInstance = new global::Shark.SMDEmotionData();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDEmotionData __newInstance = new global::Shark.SMDEmotionData();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes SMDEquipExAttr's ten Int32 members as varint fields 1 to 10. m_AttrAndValue1 to
    /// m_AttrAndValue5 take fields 1 to 5, and m_AttrQuality1 to m_AttrQuality5 take fields 6 to
    /// 10.
    /// </summary>
    private static void Write(global::Shark.SMDEquipExAttr instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDEquipExAttr))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDEquipExAttr), type);
        }
        int __value = instance.m_AttrAndValue1;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        int __value2 = instance.m_AttrAndValue2;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value2, dest);
        int __value3 = instance.m_AttrAndValue3;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value3, dest);
        int __value4 = instance.m_AttrAndValue4;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value4, dest);
        int __value5 = instance.m_AttrAndValue5;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value5, dest);
        int __value6 = instance.m_AttrQuality1;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value6, dest);
        int __value7 = instance.m_AttrQuality2;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value7, dest);
        int __value8 = instance.m_AttrQuality3;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value8, dest);
        int __value9 = instance.m_AttrQuality4;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value9, dest);
        int __value10 = instance.m_AttrQuality5;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value10, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SMDEquipExAttr with the numbering of its writer. For example, field 7 sets
    /// m_AttrQuality2 and field 3 sets m_AttrAndValue3. Any field number above 10 goes to extension
    /// data.
    /// </summary>
    private static global::Shark.SMDEquipExAttr Read(global::Shark.SMDEquipExAttr instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value = source.ReadInt32();
                instance.m_AttrAndValue1 = __value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value2 = source.ReadInt32();
                instance.m_AttrAndValue2 = __value2;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value3 = source.ReadInt32();
                instance.m_AttrAndValue3 = __value3;
                continue;
            }
            case 4:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value4 = source.ReadInt32();
                instance.m_AttrAndValue4 = __value4;
                continue;
            }
            case 5:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value5 = source.ReadInt32();
                instance.m_AttrAndValue5 = __value5;
                continue;
            }
            case 6:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value6 = source.ReadInt32();
                instance.m_AttrQuality1 = __value6;
                continue;
            }
            case 7:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value7 = source.ReadInt32();
                instance.m_AttrQuality2 = __value7;
                continue;
            }
            case 8:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value8 = source.ReadInt32();
                instance.m_AttrQuality3 = __value8;
                continue;
            }
            case 9:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value9 = source.ReadInt32();
                instance.m_AttrQuality4 = __value9;
                continue;
            }
            case 10:
            {
                if (instance == null)
                {
                    global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                    ProtoReader.NoteObject(__newInstance, source);
                    instance = __newInstance;
                }
                int __value10 = source.ReadInt32();
                instance.m_AttrQuality5 = __value10;
                continue;
            }
            }
            if (instance == null)
            {
                global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
                ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }
            // Unrecognised fields are kept on the object rather than skipped.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDEquipExAttr __newInstance = new global::Shark.SMDEquipExAttr();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes SMDEquipFavActiveUnit as Index under field 1, a varint Int32, and IsActive under
    /// field 2, a varint boolean, followed by any extension data. As with the other writers, an
    /// exact-type check runs first, and both fields are written even when they hold default values.
    /// </summary>
    private static void Write(global::Shark.SMDEquipFavActiveUnit instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(global::Shark.SMDEquipFavActiveUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDEquipFavActiveUnit), type);
        }
        int __value = instance.Index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__value, dest);
        bool __value2 = instance.IsActive;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(__value2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
