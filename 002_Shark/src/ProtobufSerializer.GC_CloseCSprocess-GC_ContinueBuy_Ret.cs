/*
 * Encodes and decodes a group of message classes and two nested result enums to and from the
 * protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message has
 * a Write/Read pair of overloads. Write emits the fields in ascending field-number order and ends
 * with any stored extension data. Read loops over field headers until the reader returns 0, picks
 * a branch by field number, and creates the target object only when it first needs one. Nested
 * messages are handed to the overload for their own type, bracketed by StartSubItem/EndSubItem so
 * that each nested body gets its own length prefix and read limit.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Id is written unconditionally as field 1 with a varint, so a zero Id still costs two bytes.
    /// For example, Id 5 encodes as 08 05, where 0x08 is (1 &lt;&lt; 3) | 0. A negative Id becomes
    /// a ten-byte sign-extended varint.
    /// </summary>
    private static void Write(GC_CloseCSprocess a, ProtoWriter b)
    {
        // The check uses exact type equality, so an instance of a derived class throws instead of
        // being written with only the base fields and losing its own data.
        if (a.GetType() != typeof(GC_CloseCSprocess))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_CloseCSprocess), a.GetType());
        }
        int value = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);

        // Fields that Read did not recognise were kept as extension data on the object. They are
        // re-emitted here after the known fields, so a decode followed by an encode preserves
        // them.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The caller may pass null or an existing instance. With an existing instance, decoded fields
    /// overwrite matching properties and leave the others untouched, which gives protobuf merge
    /// semantics.
    /// </summary>
    private static GC_CloseCSprocess Read(GC_CloseCSprocess a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or at the limit set by an enclosing
        // StartSubItem, so the same loop works for both top-level and nested messages.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // The instance is created lazily and registered with NoteObject before any field
                // is stored on it. This happens in every branch that touches a, so whichever field
                // arrives first creates the object.
                if (a == null)
                {
                    GC_CloseCSprocess gc_CloseCSprocess3 = new GC_CloseCSprocess();
                    ProtoReader.NoteObject(gc_CloseCSprocess3, b);
                    a = gc_CloseCSprocess3;
                }
                // Field numbers other than 1 are not discarded. They are stored in the object's
                // extension data, which lets newer senders add fields without breaking this
                // reader.
                b.AppendExtensionData(a);
                continue;
            }
            if (a == null)
            {
                GC_CloseCSprocess gc_CloseCSprocess = new GC_CloseCSprocess();
                ProtoReader.NoteObject(gc_CloseCSprocess, b);
                a = gc_CloseCSprocess;
            }
            int id = b.ReadInt32();
            // If field 1 appears more than once, each occurrence overwrites the previous one, so
            // the last value wins.
            a.Id = id;
        }
        // With no fields at all (an empty body), the method still returns a fresh instance rather
        // than null, so callers never get null back.
        if (a == null)
        {
            GC_CloseCSprocess gc_CloseCSprocess2 = new GC_CloseCSprocess();
            ProtoReader.NoteObject(gc_CloseCSprocess2, b);
            a = gc_CloseCSprocess2;
        }
        return a;
    }
    /// <summary>
    /// Type is always written as field 1. CollectInfo is written as field 2 only when it is
    /// non-null, using a length-delimited header (tag byte 0x12). An absent CollectInfo therefore
    /// takes no bytes.
    /// </summary>
    private static void Write(GC_CollectActivate_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_CollectActivate_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_CollectActivate_Ret), a.GetType());
        }
        int type = a.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(type, b);
        SMDCollectUnit collectInfo = a.CollectInfo;
        if (collectInfo != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            // StartSubItem opens a length-prefixed block that EndSubItem closes, and the Write
            // call between them fills its body. The token must be passed back to the EndSubItem
            // that matches it, so nested blocks close in reverse order of opening.
            SubItemToken token = ProtoWriter.StartSubItem(collectInfo, b);
            Write(collectInfo, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static GC_CollectActivate_Ret Read(GC_CollectActivate_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        GC_CollectActivate_Ret gc_CollectActivate_Ret = new GC_CollectActivate_Ret();
                        ProtoReader.NoteObject(gc_CollectActivate_Ret, b);
                        a = gc_CollectActivate_Ret;
                    }
                    b.AppendExtensionData(a);
                    continue;
                }
                if (a == null)
                {
                    GC_CollectActivate_Ret gc_CollectActivate_Ret2 = new GC_CollectActivate_Ret();
                    ProtoReader.NoteObject(gc_CollectActivate_Ret2, b);
                    a = gc_CollectActivate_Ret2;
                }
                // The current CollectInfo is passed into the nested Read, so a second field-2
                // block in the same message merges into the object built from the first one
                // instead of replacing it.
                SMDCollectUnit collectInfo = a.CollectInfo;
                // StartSubItem limits reading to the declared length of this block. The nested
                // Read's header loop therefore stops at the block's end and does not consume the
                // parent's remaining fields.
                SubItemToken token = ProtoReader.StartSubItem(b);
                SMDCollectUnit sMDCollectUnit = Read(collectInfo, b);
                ProtoReader.EndSubItem(token, b);
                SMDCollectUnit sMDCollectUnit2 = sMDCollectUnit;
                // CollectInfo is assigned only when the nested Read returns a non-null object.
                if (sMDCollectUnit2 != null)
                {
                    a.CollectInfo = sMDCollectUnit2;
                }
            }
            else
            {
                if (a == null)
                {
                    GC_CollectActivate_Ret gc_CollectActivate_Ret3 = new GC_CollectActivate_Ret();
                    ProtoReader.NoteObject(gc_CollectActivate_Ret3, b);
                    a = gc_CollectActivate_Ret3;
                }
                int type = b.ReadInt32();
                a.Type = type;
            }
        }
        if (a == null)
        {
            GC_CollectActivate_Ret gc_CollectActivate_Ret4 = new GC_CollectActivate_Ret();
            ProtoReader.NoteObject(gc_CollectActivate_Ret4, b);
            a = gc_CollectActivate_Ret4;
        }
        return a;
    }
    /// <summary>
    /// CombatPetUnits is field 1 and is skipped when null. An instance with no units and no
    /// extension data therefore encodes as zero bytes.
    /// </summary>
    private static void Write(GC_CombatPetReward a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_CombatPetReward))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_CombatPetReward), a.GetType());
        }
        SMDCombatPetSceneData combatPetUnits = a.CombatPetUnits;
        if (combatPetUnits != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(combatPetUnits, b);
            Write(combatPetUnits, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// This reader follows the same pattern as the others. Field 1 merges into the existing
    /// CombatPetUnits through the nested Read, and every other field goes to extension data.
    /// </summary>
    private static GC_CombatPetReward Read(GC_CombatPetReward a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    GC_CombatPetReward gc_CombatPetReward = new GC_CombatPetReward();
                    ProtoReader.NoteObject(gc_CombatPetReward, b);
                    a = gc_CombatPetReward;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    GC_CombatPetReward gc_CombatPetReward2 = new GC_CombatPetReward();
                    ProtoReader.NoteObject(gc_CombatPetReward2, b);
                    a = gc_CombatPetReward2;
                }
                SMDCombatPetSceneData combatPetUnits = a.CombatPetUnits;
                SubItemToken token = ProtoReader.StartSubItem(b);
                SMDCombatPetSceneData sMDCombatPetSceneData = Read(combatPetUnits, b);
                ProtoReader.EndSubItem(token, b);
                SMDCombatPetSceneData sMDCombatPetSceneData2 = sMDCombatPetSceneData;
                if (sMDCombatPetSceneData2 != null)
                {
                    a.CombatPetUnits = sMDCombatPetSceneData2;
                }
            }
        }
        if (a == null)
        {
            GC_CombatPetReward gc_CombatPetReward3 = new GC_CombatPetReward();
            ProtoReader.NoteObject(gc_CombatPetReward3, b);
            a = gc_CombatPetReward3;
        }
        return a;
    }
    /// <summary>
    /// Both integers are written every time, ID as field 1 and then result as field 2. For ID 2 and
    /// result 0, the output is 08 02 10 00.
    /// </summary>
    private static void Write(GC_CombatUpGetAttribute_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_CombatUpGetAttribute_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_CombatUpGetAttribute_Ret), a.GetType());
        }
        int iD = a.ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(iD, b);
        int result = a.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The branches are keyed by field number, not by position, so field 2 arriving before field 1
    /// still lands in the right property.
    /// </summary>
    private static GC_CombatUpGetAttribute_Ret Read(GC_CombatUpGetAttribute_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        GC_CombatUpGetAttribute_Ret gc_CombatUpGetAttribute_Ret = new GC_CombatUpGetAttribute_Ret();
                        ProtoReader.NoteObject(gc_CombatUpGetAttribute_Ret, b);
                        a = gc_CombatUpGetAttribute_Ret;
                    }
                    b.AppendExtensionData(a);
                    continue;
                }
                if (a == null)
                {
                    GC_CombatUpGetAttribute_Ret gc_CombatUpGetAttribute_Ret2 = new GC_CombatUpGetAttribute_Ret();
                    ProtoReader.NoteObject(gc_CombatUpGetAttribute_Ret2, b);
                    a = gc_CombatUpGetAttribute_Ret2;
                }
                int result = b.ReadInt32();
                a.result = result;
            }
            else
            {
                if (a == null)
                {
                    GC_CombatUpGetAttribute_Ret gc_CombatUpGetAttribute_Ret3 = new GC_CombatUpGetAttribute_Ret();
                    ProtoReader.NoteObject(gc_CombatUpGetAttribute_Ret3, b);
                    a = gc_CombatUpGetAttribute_Ret3;
                }
                int iD = b.ReadInt32();
                a.ID = iD;
            }
        }
        if (a == null)
        {
            GC_CombatUpGetAttribute_Ret gc_CombatUpGetAttribute_Ret4 = new GC_CombatUpGetAttribute_Ret();
            ProtoReader.NoteObject(gc_CombatUpGetAttribute_Ret4, b);
            a = gc_CombatUpGetAttribute_Ret4;
        }
        return a;
    }
    /// <summary>
    /// Writes field header 1 and then the enum as an int32 varint. Each of the five accepted values
    /// 0 to 4 is written as the same number, so a value of 3 produces 08 03.
    /// </summary>
    private static void Write(GC_CombatUpGetAttribute_Ret.OprResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a != 0)
        {
            if (a != (GC_CombatUpGetAttribute_Ret.OprResult)1)
            {
                if (a != (GC_CombatUpGetAttribute_Ret.OprResult)2)
                {
                    if (a != (GC_CombatUpGetAttribute_Ret.OprResult)3)
                    {
                        if (a != (GC_CombatUpGetAttribute_Ret.OprResult)4)
                        {
                            // Any value outside 0 to 4 reaches ThrowEnumException. By that point
                            // the field header has already been written to the output.
                            ProtoWriter.ThrowEnumException(b, a);
                            return;
                        }
                        ProtoWriter.WriteInt32(4, b);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, b);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, b);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, b);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, b);
        }
    }
    /// <summary>
    /// Reads one int32 and turns it back into the enum. Only 0 to 4 are accepted.
    /// </summary>
    private static GC_CombatUpGetAttribute_Ret.OprResult Read(GC_CombatUpGetAttribute_Ret.OprResult a, ProtoReader b)
    {
        GC_CombatUpGetAttribute_Ret.OprResult result = default(GC_CombatUpGetAttribute_Ret.OprResult);
        int value = b.ReadInt32();
        switch (value)
        {
            case 0:
                result = (GC_CombatUpGetAttribute_Ret.OprResult)0;
                break;
            case 1:
                result = (GC_CombatUpGetAttribute_Ret.OprResult)1;
                break;
            case 2:
                result = (GC_CombatUpGetAttribute_Ret.OprResult)2;
                break;
            case 3:
                result = (GC_CombatUpGetAttribute_Ret.OprResult)3;
                break;
            case 4:
                result = (GC_CombatUpGetAttribute_Ret.OprResult)4;
                break;
            // An unknown number such as 9 is passed to ThrowEnumException, with result still
            // holding the enum's default.
            default:
                b.ThrowEnumException(typeof(GC_CombatUpGetAttribute_Ret.OprResult), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// result is always written as field 1. type is written as field 2 only while typeSpecified is
    /// true, so the flag rather than the value decides whether the field is present.
    /// </summary>
    private static void Write(GC_CombatUpGetReward_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_CombatUpGetReward_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_CombatUpGetReward_Ret), a.GetType());
        }
        int result = a.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);
        // For example, with typeSpecified false and type 7, only the bytes for result are written.
        // A reader then leaves typeSpecified false and type at whatever it held before.
        if (a.typeSpecified)
        {
            int type = a.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(type, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static GC_CombatUpGetReward_Ret Read(GC_CombatUpGetReward_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        GC_CombatUpGetReward_Ret gc_CombatUpGetReward_Ret = new GC_CombatUpGetReward_Ret();
                        ProtoReader.NoteObject(gc_CombatUpGetReward_Ret, b);
                        a = gc_CombatUpGetReward_Ret;
                    }
                    b.AppendExtensionData(a);
                    continue;
                }
                if (a == null)
                {
                    GC_CombatUpGetReward_Ret gc_CombatUpGetReward_Ret2 = new GC_CombatUpGetReward_Ret();
                    ProtoReader.NoteObject(gc_CombatUpGetReward_Ret2, b);
                    a = gc_CombatUpGetReward_Ret2;
                }
                int type = b.ReadInt32();
                a.type = type;
                // Setting the flag records that field 2 was present on the wire. A later Write of
                // the same object then emits type again, even when its value is 0.
                a.typeSpecified = true;
            }
            else
            {
                if (a == null)
                {
                    GC_CombatUpGetReward_Ret gc_CombatUpGetReward_Ret3 = new GC_CombatUpGetReward_Ret();
                    ProtoReader.NoteObject(gc_CombatUpGetReward_Ret3, b);
                    a = gc_CombatUpGetReward_Ret3;
                }
                int result = b.ReadInt32();
                a.result = result;
            }
        }
        if (a == null)
        {
            GC_CombatUpGetReward_Ret gc_CombatUpGetReward_Ret4 = new GC_CombatUpGetReward_Ret();
            ProtoReader.NoteObject(gc_CombatUpGetReward_Ret4, b);
            a = gc_CombatUpGetReward_Ret4;
        }
        return a;
    }
    /// <summary>
    /// This writer matches the other OprResult writer. It writes field header 1, then one of the
    /// values 0 to 4 as itself, and any other value reaches ThrowEnumException.
    /// </summary>
    private static void Write(GC_CombatUpGetReward_Ret.OprResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a != 0)
        {
            if (a != (GC_CombatUpGetReward_Ret.OprResult)1)
            {
                if (a != (GC_CombatUpGetReward_Ret.OprResult)2)
                {
                    if (a != (GC_CombatUpGetReward_Ret.OprResult)3)
                    {
                        if (a != (GC_CombatUpGetReward_Ret.OprResult)4)
                        {
                            ProtoWriter.ThrowEnumException(b, a);
                            return;
                        }
                        ProtoWriter.WriteInt32(4, b);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, b);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, b);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, b);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, b);
        }
    }
    /// <summary>
    /// Reads an int32 and accepts only 0 to 4. Any other number reaches ThrowEnumException, leaving
    /// result at the default.
    /// </summary>
    private static GC_CombatUpGetReward_Ret.OprResult Read(GC_CombatUpGetReward_Ret.OprResult a, ProtoReader b)
    {
        GC_CombatUpGetReward_Ret.OprResult result = default(GC_CombatUpGetReward_Ret.OprResult);
        int value = b.ReadInt32();
        switch (value)
        {
            case 0:
                result = (GC_CombatUpGetReward_Ret.OprResult)0;
                break;
            case 1:
                result = (GC_CombatUpGetReward_Ret.OprResult)1;
                break;
            case 2:
                result = (GC_CombatUpGetReward_Ret.OprResult)2;
                break;
            case 3:
                result = (GC_CombatUpGetReward_Ret.OprResult)3;
                break;
            case 4:
                result = (GC_CombatUpGetReward_Ret.OprResult)4;
                break;
            default:
                b.ThrowEnumException(typeof(GC_CombatUpGetReward_Ret.OprResult), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// MissionID (field 1) and Ret (field 2) are both written every time, including when they are
    /// zero.
    /// </summary>
    private static void Write(GC_COMPLETEMISSION_RET a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_COMPLETEMISSION_RET))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_COMPLETEMISSION_RET), a.GetType());
        }
        int missionID = a.MissionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(missionID, b);
        int ret = a.Ret;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(ret, b);

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Each scalar field follows last-value-wins. Unknown field numbers are kept as extension data
    /// so that Write can re-emit them.
    /// </summary>
    private static GC_COMPLETEMISSION_RET Read(GC_COMPLETEMISSION_RET a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        GC_COMPLETEMISSION_RET gC_COMPLETEMISSION_RET = new GC_COMPLETEMISSION_RET();
                        ProtoReader.NoteObject(gC_COMPLETEMISSION_RET, b);
                        a = gC_COMPLETEMISSION_RET;
                    }
                    b.AppendExtensionData(a);
                    continue;
                }
                if (a == null)
                {
                    GC_COMPLETEMISSION_RET gC_COMPLETEMISSION_RET2 = new GC_COMPLETEMISSION_RET();
                    ProtoReader.NoteObject(gC_COMPLETEMISSION_RET2, b);
                    a = gC_COMPLETEMISSION_RET2;
                }
                int ret = b.ReadInt32();
                a.Ret = ret;
            }
            else
            {
                if (a == null)
                {
                    GC_COMPLETEMISSION_RET gC_COMPLETEMISSION_RET3 = new GC_COMPLETEMISSION_RET();
                    ProtoReader.NoteObject(gC_COMPLETEMISSION_RET3, b);
                    a = gC_COMPLETEMISSION_RET3;
                }
                int missionID = b.ReadInt32();
                a.MissionID = missionID;
            }
        }
        if (a == null)
        {
            GC_COMPLETEMISSION_RET gC_COMPLETEMISSION_RET4 = new GC_COMPLETEMISSION_RET();
            ProtoReader.NoteObject(gC_COMPLETEMISSION_RET4, b);
            a = gC_COMPLETEMISSION_RET4;
        }
        return a;
    }
    /// <summary>
    /// The lists are written unpacked, with each element getting its own header. For example, a
    /// DeleteList of [3, 300] becomes 08 03 08 AC 02, since 300 needs two varint bytes.
    /// </summary>
    private static void Write(GC_ComposeJuHun_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_ComposeJuHun_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_ComposeJuHun_Ret), a.GetType());
        }
        List<long> deleteList = a.DeleteList;
        // A null list writes nothing, and an empty list also writes nothing, so the reader cannot
        // tell the two apart.
        if (deleteList != null)
        {
            List<long> list = deleteList;
            foreach (long current in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt64(current, b);
            }
        }
        List<long> equipedDeleteList = a.EquipedDeleteList;
        if (equipedDeleteList != null)
        {
            List<long> list2 = equipedDeleteList;
            foreach (long current2 in list2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt64(current2, b);
            }
        }
        // Unit is field 3 and is written as a length-delimited sub-message only when non-null.
        SMDJuHunDataUnit unit = a.Unit;
        if (unit != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(unit, b);
            Write(unit, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The reader accepts both packed and unpacked encodings for fields 1 and 2. Field 3 is merged
    /// into any existing Unit.
    /// </summary>
    private static GC_ComposeJuHun_Ret Read(GC_ComposeJuHun_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            GC_ComposeJuHun_Ret gC_ComposeJuHun_Ret = new GC_ComposeJuHun_Ret();
                            ProtoReader.NoteObject(gC_ComposeJuHun_Ret, b);
                            a = gC_ComposeJuHun_Ret;
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
                    if (a == null)
                    {
                        GC_ComposeJuHun_Ret gC_ComposeJuHun_Ret2 = new GC_ComposeJuHun_Ret();
                        ProtoReader.NoteObject(gC_ComposeJuHun_Ret2, b);
                        a = gC_ComposeJuHun_Ret2;
                    }
                    SMDJuHunDataUnit unit = a.Unit;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    SMDJuHunDataUnit sMDJuHunDataUnit = Read(unit, b);
                    ProtoReader.EndSubItem(token, b);
                    SMDJuHunDataUnit sMDJuHunDataUnit2 = sMDJuHunDataUnit;
                    if (sMDJuHunDataUnit2 != null)
                    {
                        a.Unit = sMDJuHunDataUnit2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        GC_ComposeJuHun_Ret gC_ComposeJuHun_Ret3 = new GC_ComposeJuHun_Ret();
                        ProtoReader.NoteObject(gC_ComposeJuHun_Ret3, b);
                        a = gC_ComposeJuHun_Ret3;
                    }
                    // When the property already holds a list, decoded values are appended to it.
                    // Repeated occurrences of field 2 therefore accumulate rather than replace the
                    // earlier ones.
                    List<long> list = a.EquipedDeleteList ?? new List<long>();
                    // The wire type chooses the decoding. A varint header means unpacked elements,
                    // while a length-delimited header means a packed run of varints inside one
                    // block.
                    if (b.WireType != WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // field number. Consecutive unpacked elements are therefore read in one
                        // pass, and any other field is left for the outer loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            list.Add(b.ReadInt64());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // A packed block looks like 12 03 03 AC 02 for [3, 300] on field 2.
                        // HasSubValue keeps returning true until the three body bytes are used up.
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            list.Add(b.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token2, b);
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    GC_ComposeJuHun_Ret gC_ComposeJuHun_Ret4 = new GC_ComposeJuHun_Ret();
                    ProtoReader.NoteObject(gC_ComposeJuHun_Ret4, b);
                    a = gC_ComposeJuHun_Ret4;
                }
                // The same accumulating logic applies to DeleteList on field 1. Both the unpacked
                // and packed forms add to the list the property already holds.
                List<long> list2 = a.DeleteList ?? new List<long>();
                if (b.WireType != WireType.String)
                {
                    int fieldNumber2 = b.FieldNumber;
                    do
                    {
                        list2.Add(b.ReadInt64());
                    }
                    while (b.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    SubItemToken token3 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list2.Add(b.ReadInt64());
                    }
                    ProtoReader.EndSubItem(token3, b);
                }
            }
        }
        if (a == null)
        {
            GC_ComposeJuHun_Ret gC_ComposeJuHun_Ret5 = new GC_ComposeJuHun_Ret();
            ProtoReader.NoteObject(gC_ComposeJuHun_Ret5, b);
            a = gC_ComposeJuHun_Ret5;
        }
        return a;
    }
    /// <summary>
    /// Field order on the wire is RuneUnit (field 1, skipped when null), then RemoveList elements
    /// each under field 2, then Exp (field 3, always written).
    /// </summary>
    private static void Write(GC_ComposeRune a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_ComposeRune))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_ComposeRune), a.GetType());
        }
        SMDRuneDataUnit runeUnit = a.RuneUnit;
        if (runeUnit != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(runeUnit, b);
            Write(runeUnit, b);
            ProtoWriter.EndSubItem(token, b);
        }
        List<long> removeList = a.RemoveList;
        if (removeList != null)
        {
            List<long> list = removeList;
            foreach (long current in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt64(current, b);
            }
        }
        int exp = a.Exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(exp, b);

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The branches handle field 3 (Exp), field 2 (RemoveList, packed or unpacked) and field 1
    /// (RuneUnit, merged). All other fields go to extension data.
    /// </summary>
    private static GC_ComposeRune Read(GC_ComposeRune a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            GC_ComposeRune gC_ComposeRune = new GC_ComposeRune();
                            ProtoReader.NoteObject(gC_ComposeRune, b);
                            a = gC_ComposeRune;
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
                    if (a == null)
                    {
                        GC_ComposeRune gC_ComposeRune2 = new GC_ComposeRune();
                        ProtoReader.NoteObject(gC_ComposeRune2, b);
                        a = gC_ComposeRune2;
                    }
                    int exp = b.ReadInt32();
                    a.Exp = exp;
                }
                else
                {
                    if (a == null)
                    {
                        GC_ComposeRune gC_ComposeRune3 = new GC_ComposeRune();
                        ProtoReader.NoteObject(gC_ComposeRune3, b);
                        a = gC_ComposeRune3;
                    }
                    // Decoded values are appended to the RemoveList the object already holds, so
                    // the elements from several field-2 runs end up together.
                    List<long> list = a.RemoveList ?? new List<long>();
                    if (b.WireType != WireType.String)
                    {
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            list.Add(b.ReadInt64());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            list.Add(b.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    GC_ComposeRune gC_ComposeRune4 = new GC_ComposeRune();
                    ProtoReader.NoteObject(gC_ComposeRune4, b);
                    a = gC_ComposeRune4;
                }
                // The existing RuneUnit is passed in so that the nested fields merge into it. The
                // property is replaced only when the nested Read returns a non-null object.
                SMDRuneDataUnit runeUnit = a.RuneUnit;
                SubItemToken token2 = ProtoReader.StartSubItem(b);
                SMDRuneDataUnit sMDRuneDataUnit = Read(runeUnit, b);
                ProtoReader.EndSubItem(token2, b);
                SMDRuneDataUnit sMDRuneDataUnit2 = sMDRuneDataUnit;
                if (sMDRuneDataUnit2 != null)
                {
                    a.RuneUnit = sMDRuneDataUnit2;
                }
            }
        }
        if (a == null)
        {
            GC_ComposeRune gC_ComposeRune5 = new GC_ComposeRune();
            ProtoReader.NoteObject(gC_ComposeRune5, b);
            a = gC_ComposeRune5;
        }
        return a;
    }
    /// <summary>
    /// Id is always written as field 1 in varint form. For example, Id 12 encodes as 08 0C, and a
    /// zero Id is still written.
    /// </summary>
    private static void Write(GC_ContinueBuy_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_ContinueBuy_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_ContinueBuy_Ret), a.GetType());
        }
        int id = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads Id from field 1, with the last occurrence winning, and keeps all other fields as
    /// extension data. It returns a new empty instance when nothing was read and null was passed
    /// in.
    /// </summary>
    private static GC_ContinueBuy_Ret Read(GC_ContinueBuy_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    GC_ContinueBuy_Ret gC_ContinueBuy_Ret = new GC_ContinueBuy_Ret();
                    ProtoReader.NoteObject(gC_ContinueBuy_Ret, b);
                    a = gC_ContinueBuy_Ret;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    GC_ContinueBuy_Ret gC_ContinueBuy_Ret2 = new GC_ContinueBuy_Ret();
                    ProtoReader.NoteObject(gC_ContinueBuy_Ret2, b);
                    a = gC_ContinueBuy_Ret2;
                }
                int id = b.ReadInt32();
                a.Id = id;
            }
        }
        if (a == null)
        {
            GC_ContinueBuy_Ret gC_ContinueBuy_Ret3 = new GC_ContinueBuy_Ret();
            ProtoReader.NoteObject(gC_ContinueBuy_Ret3, b);
            a = gC_ContinueBuy_Ret3;
        }
        return a;
    }
}
