/*
 * Hand-written protobuf-net serializers for a batch of message types from the Shark namespace, as
 * members of a partial ProtobufSerializer that extends TypeModel. Each Write overload first checks
 * the exact runtime type. It then emits every field as a tagged protobuf value and ends by
 * appending any stored extension data. Each Read overload loops over field headers until the
 * reader returns zero, and it creates and registers the target object lazily. Unknown fields go
 * into extension data, so a read followed by a write keeps them. Overloads call each other by
 * static type, as with the nested SMDBenYuanItemUnit entries of the mop-up reply.
 */
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes GC_MoNengFeiXuState by merging into the given instance, or into a new one when
    /// instance is null. Field 1 is the State value. Every other field number is kept as extension
    /// data. If field 1 appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static global::Shark.GC_MoNengFeiXuState Read(global::Shark.GC_MoNengFeiXuState instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, and returns 0 or less at the end of the
        // message or sub-item, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The object is created only once a field arrives. Each case repeats this
                    // check because any field may come first on the wire.
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoNengFeiXuState();
                        // Registering the new object straight after creating it lets the reader's
                        // reference tracking see it before any more data is read into it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 decodes the varint, so negative values written in their ten-byte
                    // form read back correctly.
                    int value = source.ReadInt32();
                    instance.State = value;
                    continue;
                }
            }
            // Control reaches this point only for field numbers that no case handles, because
            // every handled case ends with continue.
            if (instance == null)
            {
                instance = new global::Shark.GC_MoNengFeiXuState();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Stores the unread field in the instance's extension storage so that the matching
            // Write can emit it again.
            source.AppendExtensionData(instance);
        }
        // An empty message ends the loop before any field, so this still returns a new, registered
        // object rather than null.
        if (instance == null)
        {
            instance = new global::Shark.GC_MoNengFeiXuState();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MoneyChange_Ret as a single boolean in field 1. For example, Succ = true produces
    /// the bytes 08 01. Field 1 is always written, so false produces 08 00.
    /// </summary>
    private static void Write(global::Shark.GC_MoneyChange_Ret instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Reference comparison of Type objects means a subclass of the message is rejected instead
        // of being written with only the base fields.
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MoneyChange_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MoneyChange_Ret), instance.GetType());
        }
        bool succ = instance.Succ;
        // The header byte is computed as (field << 3) | wire type. For field 1 as a varint that
        // gives (1 << 3) | 0 = 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, dest);
        // Writes back any unknown fields that the Read overload stored on this instance, after all
        // known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MoneyChange_Ret. Field 1 becomes Succ, and unknown fields are kept as extension
    /// data.
    /// </summary>
    private static global::Shark.GC_MoneyChange_Ret Read(global::Shark.GC_MoneyChange_Ret instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoneyChange_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean reads a varint, where zero gives false and a nonzero value gives
                    // true.
                    bool succ = source.ReadBoolean();
                    instance.Succ = succ;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MoneyChange_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MoneyChange_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as GC_MoneyChange_Ret: Succ as a boolean varint in field 1, always written,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_MoneyChangeToActive_Ret instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MoneyChangeToActive_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MoneyChangeToActive_Ret), instance.GetType());
        }
        bool succ = instance.Succ;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MoneyChangeToActive_Ret. Field 1 sets Succ, and any other field number is kept as
    /// extension data.
    /// </summary>
    private static global::Shark.GC_MoneyChangeToActive_Ret Read(global::Shark.GC_MoneyChangeToActive_Ret instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoneyChangeToActive_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool succ = source.ReadBoolean();
                    instance.Succ = succ;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MoneyChangeToActive_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MoneyChangeToActive_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MoneyLimitMsg with Type as an int32 varint in field 1. The field is always
    /// written, so a Type of 0 still costs two bytes (08 00).
    /// </summary>
    private static void Write(global::Shark.GC_MoneyLimitMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MoneyLimitMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MoneyLimitMsg), instance.GetType());
        }
        int type = instance.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // For a negative Type, such as -1, the protobuf int32 encoding sign-extends to ten varint
        // bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MoneyLimitMsg. Field 1 sets Type, and unknown fields are kept as extension data.
    /// </summary>
    private static global::Shark.GC_MoneyLimitMsg Read(global::Shark.GC_MoneyLimitMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoneyLimitMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.Type = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MoneyLimitMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MoneyLimitMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MonsterPlayAnima with ObjId in field 1 and AnimaId in field 2, both as int32
    /// varints and both always written. For example, ObjId 3 and AnimaId 7 give 08 03 10 07.
    /// </summary>
    private static void Write(global::Shark.GC_MonsterPlayAnima instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MonsterPlayAnima))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MonsterPlayAnima), instance.GetType());
        }
        int objId = instance.ObjId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
        int animaId = instance.AnimaId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(animaId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MonsterPlayAnima. The switch works by field number, so the two fields may arrive
    /// in any order, and a field that is missing keeps whatever value the instance already holds.
    /// </summary>
    private static global::Shark.GC_MonsterPlayAnima Read(global::Shark.GC_MonsterPlayAnima instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MonsterPlayAnima();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.ObjId = value;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MonsterPlayAnima();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.AnimaId = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MonsterPlayAnima();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MonsterPlayAnima();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MopUpCopyScene_Ret. Exp, MoneyType, MoneyNUm and BossNum are optional and are
    /// written only when their Specified flag is set. CopySceneId and LevelLimit are always
    /// written. ItemID, ItemNum and BenYuanList are repeated and are skipped when null.
    /// </summary>
    private static void Write(global::Shark.GC_MopUpCopyScene_Ret instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MopUpCopyScene_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MopUpCopyScene_Ret), instance.GetType());
        }
        // If ExpSpecified is false, field 1 is left out completely, so a reader can tell an unset
        // Exp apart from an Exp of 0.
        if (instance.ExpSpecified)
        {
            // Exp is written with WriteInt64, so values above the int32 range keep their full
            // width.
            long exp = instance.Exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(exp, dest);
        }
        if (instance.MoneyTypeSpecified)
        {
            int moneyType = instance.MoneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(moneyType, dest);
        }
        if (instance.MoneyNUmSpecified)
        {
            long moneyNUm = instance.MoneyNUm;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(moneyNUm, dest);
        }
        // Repeated ints are written unpacked, with one header per element. For example, ItemID [5,
        // 7] gives 20 05 20 07. A null list and an empty list both produce no bytes.
        if (instance.ItemID != null)
        {
            foreach (int itemId in instance.ItemID)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
            }
        }
        // ItemNum follows the same unpacked scheme on field 5 (header 0x28). This writer does not
        // check that its length matches ItemID.
        if (instance.ItemNum != null)
        {
            foreach (int itemNum in instance.ItemNum)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, dest);
            }
        }
        // These two fields have no Specified guard, so they are emitted even when zero.
        int copySceneId = instance.CopySceneId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(copySceneId, dest);
        int levelLimit = instance.LevelLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelLimit, dest);
        if (instance.BossNumSpecified)
        {
            int bossNum = instance.BossNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bossNum, dest);
        }
        // Each BenYuanList entry becomes its own length-delimited field 9 (header (9 << 3) | 2 =
        // 0x4A) holding a nested message.
        if (instance.BenYuanList != null)
        {
            foreach (global::Shark.SMDBenYuanItemUnit benYuan in instance.BenYuanList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem surround the nested Write so that the writer can
                // produce the length prefix of the sub-message. The token returned here must be
                // passed to the matching EndSubItem.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(benYuan, dest);
                Write(benYuan, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MopUpCopyScene_Ret. Scalar fields are assigned as they arrive, and the optional
    /// ones also set their Specified flag. The repeated fields accept runs of consecutive entries.
    /// </summary>
    private static global::Shark.GC_MopUpCopyScene_Ret Read(global::Shark.GC_MopUpCopyScene_Ret instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long value = source.ReadInt64();
                    instance.Exp = value;
                    // Setting the flag when the field is read means that a later Write of this
                    // object emits field 1 again, which keeps the field's presence across a round
                    // trip.
                    instance.ExpSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.MoneyType = value;
                    instance.MoneyTypeSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long value = source.ReadInt64();
                    instance.MoneyNUm = value;
                    instance.MoneyNUmSpecified = true;
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The decoded ids are added to this local list. When ItemID is non-null, this
                    // is the same list object as ItemID.
                    System.Collections.Generic.List<int> itemIds = instance.ItemID;
                    if (itemIds == null)
                    {
                        itemIds = new System.Collections.Generic.List<int>();
                    }
                    // The wire type decides the layout. WireType.String means a packed block
                    // holding many varints, and any other wire type means one varint per header.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number. For example, 20 05 20 07 28 01 reads 5 and 7 here and
                        // leaves field 5 to the outer loop.
                        do
                        {
                            itemIds.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In packed form, 5, 7 and 9 arrive as 22 03 05 07 09. HasSubValue keeps
                        // reading until the three-byte length is used up.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            itemIds.Add(source.ReadInt32());
                        }
                        // EndSubItem closes the packed block so that the outer loop resumes right
                        // after its length.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ItemNum is read with the same packed and unpacked handling as ItemID, on
                    // field 5.
                    System.Collections.Generic.List<int> itemNums = instance.ItemNum;
                    if (itemNums == null)
                    {
                        itemNums = new System.Collections.Generic.List<int>();
                    }
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            itemNums.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            itemNums.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    }
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // CopySceneId has no Specified flag, so a message without field 6 leaves the
                    // current value unchanged.
                    int value = source.ReadInt32();
                    instance.CopySceneId = value;
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.LevelLimit = value;
                    continue;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    // BossNumSpecified is set to true here, so an explicit 0 on the wire is marked
                    // as present.
                    instance.BossNum = value;
                    instance.BossNumSpecified = true;
                    continue;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MopUpCopyScene_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<global::Shark.SMDBenYuanItemUnit> benYuanList = instance.BenYuanList;
                    if (benYuanList == null)
                    {
                        benYuanList = new System.Collections.Generic.List<global::Shark.SMDBenYuanItemUnit>();
                    }
                    // Remembers field 9 so that the loop below can take consecutive BenYuan
                    // entries without going back to the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each entry is a separate length-delimited sub-message, so it needs its
                        // own StartSubItem and EndSubItem pair.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The cast picks the SMDBenYuanItemUnit overload of Read, with null passed
                        // as the instance argument.
                        global::Shark.SMDBenYuanItemUnit benYuan = Read((global::Shark.SMDBenYuanItemUnit)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Entries are added in wire order, after the sub-item has been closed.
                        benYuanList.Add(benYuan);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MopUpCopyScene_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MopUpCopyScene_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MOVE with serverid as an int32 varint in field 1 and five floats in fields 2 to
    /// 6. All six fields are always written, so the fixed part of the message takes 2 + 5 × 5 = 27
    /// bytes when serverid fits in one varint byte.
    /// </summary>
    private static void Write(global::Shark.GC_MOVE instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MOVE))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MOVE), instance.GetType());
        }
        int serverid = instance.serverid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(serverid, dest);
        float posx = instance.posx;
        // Floats use WireType.Fixed32, which means four little-endian bytes. The header for field
        // 2 is (2 << 3) | 5 = 0x15.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(posx, dest);
        float posz = instance.posz;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(posz, dest);
        float curx = instance.curx;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(curx, dest);
        float curz = instance.curz;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(curz, dest);
        float stoprange = instance.stoprange;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(stoprange, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MOVE. Field 1 is the integer server id, and fields 2 to 6 are floats read as four
    /// fixed bytes each.
    /// </summary>
    private static global::Shark.GC_MOVE Read(global::Shark.GC_MOVE instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.serverid = value;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads the four fixed bytes as an IEEE-754 single-precision value.
                    float value = source.ReadSingle();
                    instance.posx = value;
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value = source.ReadSingle();
                    instance.posz = value;
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value = source.ReadSingle();
                    instance.curx = value;
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value = source.ReadSingle();
                    instance.curz = value;
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MOVE();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value = source.ReadSingle();
                    instance.stoprange = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MOVE();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MOVE();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MoveSpeedChange with ObjId as a varint in field 1 and MoveSpeed as a fixed 32-bit
    /// float in field 2 (header 0x15), both always written.
    /// </summary>
    private static void Write(global::Shark.GC_MoveSpeedChange instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MoveSpeedChange))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MoveSpeedChange), instance.GetType());
        }
        int objId = instance.ObjId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
        float moveSpeed = instance.MoveSpeed;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(moveSpeed, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MoveSpeedChange. Field 1 sets ObjId, field 2 sets MoveSpeed, and unknown fields
    /// are kept as extension data.
    /// </summary>
    private static global::Shark.GC_MoveSpeedChange Read(global::Shark.GC_MoveSpeedChange instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoveSpeedChange();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.ObjId = value;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoveSpeedChange();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float value = source.ReadSingle();
                    instance.MoveSpeed = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MoveSpeedChange();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MoveSpeedChange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MoXiangYaBossDie as the repeated int field 1, unpacked, with one 0x08 header per
    /// boss id.
    /// </summary>
    private static void Write(global::Shark.GC_MoXiangYaBossDie instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MoXiangYaBossDie))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MoXiangYaBossDie), instance.GetType());
        }
        // A null list is skipped. On the wire it looks the same as an empty list, because neither
        // writes any field 1 entries.
        if (instance.BossIdList != null)
        {
            foreach (int bossId in instance.BossIdList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(bossId, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MoXiangYaBossDie. Field 1 may arrive packed or unpacked, and its values are
    /// gathered into the local list taken from BossIdList.
    /// </summary>
    private static global::Shark.GC_MoXiangYaBossDie Read(global::Shark.GC_MoXiangYaBossDie instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MoXiangYaBossDie();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<int> bossIdList = instance.BossIdList;
                    if (bossIdList == null)
                    {
                        bossIdList = new System.Collections.Generic.List<int>();
                    }
                    // A writer that packs field 1 sends header 0x0A followed by a length. The
                    // unpacked writer above sends 0x08 per item, so this branch handles both
                    // forms.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            bossIdList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            bossIdList.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MoXiangYaBossDie();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MoXiangYaBossDie();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_MyMarry_Ret with Ret_Type as an int32 varint in field 1, always written.
    /// </summary>
    private static void Write(global::Shark.GC_MyMarry_Ret instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_MyMarry_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_MyMarry_Ret), instance.GetType());
        }
        int ret_Type = instance.Ret_Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(ret_Type, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_MyMarry_Ret. Field 1 sets Ret_Type, and unknown fields are kept as extension
    /// data.
    /// </summary>
    private static global::Shark.GC_MyMarry_Ret Read(global::Shark.GC_MyMarry_Ret instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_MyMarry_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.Ret_Type = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_MyMarry_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_MyMarry_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes GC_NewAchievement with Id as an int32 varint in field 1. For example, Id 300 gives
    /// 08 AC 02.
    /// </summary>
    private static void Write(global::Shark.GC_NewAchievement instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::Shark.GC_NewAchievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_NewAchievement), instance.GetType());
        }
        int id = instance.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes GC_NewAchievement. Field 1 sets Id, and unknown fields are kept as extension data.
    /// </summary>
    private static global::Shark.GC_NewAchievement Read(global::Shark.GC_NewAchievement instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_NewAchievement();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    instance.Id = value;
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new global::Shark.GC_NewAchievement();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::Shark.GC_NewAchievement();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // The result is never null. It is either the caller's instance with the decoded fields
        // merged in, or a newly registered object.
        return instance;
    }
}
