/*
 * Reads and writes several Shark message types in the protobuf wire format, as Read and Write
 * overloads on the partial ProtobufSerializer type model. Each Write first rejects subclasses. It
 * then emits fields in ascending field-number order, each value with its own header, and writes
 * message-typed elements as length-prefixed sub-items through a recursive Write call. It ends by
 * appending retained extension data. Each Read loops over field headers until the reader reports
 * the end, dispatches on the field number and creates its object only when it first needs one. It
 * stores unrecognised fields as extension data, so a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills a GC_RetRequestCopyScene from the reader, merging into the passed instance when one is
    /// given. Fields 1 to 6, 9 and 10 are repeated 64-bit integers, 7 and 8 are 32-bit integers,
    /// and 11 to 13 are booleans with Specified flags. A field number that appears more than once
    /// is handled again each time: list fields add further values, and scalar fields are
    /// overwritten by the last value read.
    /// </summary>
    private static global::Shark.GC_RetRequestCopyScene Read(global::Shark.GC_RetRequestCopyScene instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader consumes the next tag and yields its field number. It yields 0 at the
        // end of the data, or at the end of the sub-item this call is nested in, and that ends the
        // loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // userViolatePos holds whichever repeated long field is being read, whatever its
            // number. num2 holds either the current field number for the unpacked repeat loop or a
            // just-read 32-bit value.
            List<long> userViolatePos;
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (num != 13)
                                                            {
                                                                // Any field number outside 1 to 13 lands here. The
                                                                // object is still created so the raw field can be
                                                                // kept as extension data instead of being dropped.
                                                                if (instance == null)
                                                                {
                                                                    instance = new global::Shark.GC_RetRequestCopyScene();
                                                                    // NoteObject registers the newly created object with
                                                                    // the reader before any field is stored into it.
                                                                    // This same create-and-register step comes before
                                                                    // every assignment in this method.
                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                }
                                                                source.AppendExtensionData(instance);
                                                                continue;
                                                            }
                                                            if (instance == null)
                                                            {
                                                                instance = new global::Shark.GC_RetRequestCopyScene();
                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                            }
                                                            // Field 13 (NotTeamLeader).
                                                            bool notTeamLeader = source.ReadBoolean();
                                                            instance.NotTeamLeader = notTeamLeader;
                                                            // The Specified flag records that the field was
                                                            // present, so a false read from the wire can be told
                                                            // apart from a field that never arrived.
                                                            instance.NotTeamLeaderSpecified = true;
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                instance = new global::Shark.GC_RetRequestCopyScene();
                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                            }
                                                            // Field 12 (TeamLeaderLevel), handled the same way
                                                            // as field 13, including its Specified flag.
                                                            bool teamLeaderLevel = source.ReadBoolean();
                                                            instance.TeamLeaderLevel = teamLeaderLevel;
                                                            instance.TeamLeaderLevelSpecified = true;
                                                            continue;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            instance = new global::Shark.GC_RetRequestCopyScene();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                        }
                                                        // Field 11 (UserHaveMission), also paired with a
                                                        // Specified flag.
                                                        bool userHaveMission = source.ReadBoolean();
                                                        instance.UserHaveMission = userHaveMission;
                                                        instance.UserHaveMissionSpecified = true;
                                                        continue;
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new global::Shark.GC_RetRequestCopyScene();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // Field 10 appends to UserViolateFly. The fetched
                                                    // list is used as it stands, so values already in it
                                                    // stay in front of the new ones.
                                                    userViolatePos = instance.UserViolateFly;
                                                    if (userViolatePos == null)
                                                    {
                                                        userViolatePos = new List<long>();
                                                    }
                                                    // A length-delimited wire type means the sender used
                                                    // the packed form, with all values in one block. For
                                                    // field 10 holding 5 and 7, that block is header 82
                                                    // (10 << 3 | 2), length 2, then the bytes 5 and 7.
                                                    if (source.WireType == ProtoBuf.WireType.String)
                                                    {
                                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                                        // HasSubValue returns true while unread bytes remain
                                                        // inside the packed block. Each pass therefore
                                                        // decodes one varint until the block's length is
                                                        // used up.
                                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                                        {
                                                            userViolatePos.Add(source.ReadInt64());
                                                        }
                                                        // EndSubItem must follow StartSubItem with the same
                                                        // token, so the reader's limit returns to the
                                                        // enclosing message; without it, later fields would
                                                        // be read against the wrong bound.
                                                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                    }
                                                    else
                                                    {
                                                        // This is the unpacked form, where every value
                                                        // carries its own varint header, for example 80 then
                                                        // 5, and 80 then 7, for field 10. The first value's
                                                        // header has already been consumed by the outer
                                                        // loop.
                                                        num2 = source.FieldNumber;
                                                        do
                                                        {
                                                            // TryReadFieldHeader consumes the next header only
                                                            // if it has the same field number and returns true.
                                                            // Consecutive repeats are therefore read in one
                                                            // pass, while a different field is left for the
                                                            // outer loop.
                                                            userViolatePos.Add(source.ReadInt64());
                                                        }
                                                        while (source.TryReadFieldHeader(num2));
                                                    }
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new global::Shark.GC_RetRequestCopyScene();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                }
                                                // Field 9 appends to UserViolateStory, accepting
                                                // both packed and unpacked encodings exactly as
                                                // field 10 does.
                                                userViolatePos = instance.UserViolateStory;
                                                if (userViolatePos == null)
                                                {
                                                    userViolatePos = new List<long>();
                                                }
                                                if (source.WireType == ProtoBuf.WireType.String)
                                                {
                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                                    {
                                                        userViolatePos.Add(source.ReadInt64());
                                                    }
                                                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                }
                                                else
                                                {
                                                    num2 = source.FieldNumber;
                                                    do
                                                    {
                                                        userViolatePos.Add(source.ReadInt64());
                                                    }
                                                    while (source.TryReadFieldHeader(num2));
                                                }
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new global::Shark.GC_RetRequestCopyScene();
                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                            }
                                            // Field 8 is read as a varint 32-bit integer into
                                            // IdObj. num2 is reused here only as a temporary
                                            // value.
                                            num2 = source.ReadInt32();
                                            instance.IdObj = num2;
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new global::Shark.GC_RetRequestCopyScene();
                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        // Field 7 is read as a varint 32-bit integer into
                                        // IdScript.
                                        num2 = source.ReadInt32();
                                        instance.IdScript = num2;
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new global::Shark.GC_RetRequestCopyScene();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    // Field 6 appends to UserDead, with the same packed and
                                    // unpacked handling as the other long lists.
                                    userViolatePos = instance.UserDead;
                                    if (userViolatePos == null)
                                    {
                                        userViolatePos = new List<long>();
                                    }
                                    if (source.WireType == ProtoBuf.WireType.String)
                                    {
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                        {
                                            userViolatePos.Add(source.ReadInt64());
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    }
                                    else
                                    {
                                        num2 = source.FieldNumber;
                                        do
                                        {
                                            userViolatePos.Add(source.ReadInt64());
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                    }
                                    continue;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new global::Shark.GC_RetRequestCopyScene();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5 appends to UserViolateJingJie.
                                userViolatePos = instance.UserViolateJingJie;
                                if (userViolatePos == null)
                                {
                                    userViolatePos = new List<long>();
                                }
                                if (source.WireType == ProtoBuf.WireType.String)
                                {
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                    {
                                        userViolatePos.Add(source.ReadInt64());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                                }
                                else
                                {
                                    num2 = source.FieldNumber;
                                    do
                                    {
                                        userViolatePos.Add(source.ReadInt64());
                                    }
                                    while (source.TryReadFieldHeader(num2));
                                }
                                continue;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::Shark.GC_RetRequestCopyScene();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4 appends to UserViolateJQ.
                            userViolatePos = instance.UserViolateJQ;
                            if (userViolatePos == null)
                            {
                                userViolatePos = new List<long>();
                            }
                            if (source.WireType == ProtoBuf.WireType.String)
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    userViolatePos.Add(source.ReadInt64());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                num2 = source.FieldNumber;
                                do
                                {
                                    userViolatePos.Add(source.ReadInt64());
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                            continue;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::Shark.GC_RetRequestCopyScene();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 3 appends to UserViolateTimes.
                        userViolatePos = instance.UserViolateTimes;
                        if (userViolatePos == null)
                        {
                            userViolatePos = new List<long>();
                        }
                        if (source.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                userViolatePos.Add(source.ReadInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            num2 = source.FieldNumber;
                            do
                            {
                                userViolatePos.Add(source.ReadInt64());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetRequestCopyScene();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 appends to UserViolateLvl.
                    userViolatePos = instance.UserViolateLvl;
                    if (userViolatePos == null)
                    {
                        userViolatePos = new List<long>();
                    }
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            userViolatePos.Add(source.ReadInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        num2 = source.FieldNumber;
                        do
                        {
                            userViolatePos.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    continue;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetRequestCopyScene();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 appends to UserViolatePos, the list whose name the shared local carries.
                userViolatePos = instance.UserViolatePos;
                if (userViolatePos == null)
                {
                    userViolatePos = new List<long>();
                }
                if (source.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        userViolatePos.Add(source.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    num2 = source.FieldNumber;
                    do
                    {
                        userViolatePos.Add(source.ReadInt64());
                    }
                    while (source.TryReadFieldHeader(num2));
                }
                continue;
            }
        }
        // When the input has no fields at all, no branch ran, so a default object is created here.
        // The caller therefore receives a non-null result even for an empty message.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetRequestCopyScene();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RetShopGoods. Field 1 holds the goods as nested messages, followed by five
    /// scalar fields, 2 to 6, and then any retained extension data.
    /// </summary>
    private static void Write(global::Shark.GC_RetShopGoods instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check makes a derived instance throw through ThrowUnexpectedSubtype
        // instead of being written with only this type's fields.
        if (instance.GetType() != typeof(global::Shark.GC_RetShopGoods))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetShopGoods), instance.GetType());
        }
        // A null list writes nothing for field 1, and an empty list writes nothing as well. On the
        // wire, both look the same as a message with no goods.
        if (instance.GoodsList != null)
        {
            List<global::Shark.ShopGoodsInfo> goodsList = instance.GoodsList;
            for (int i = 0; i < goodsList.Count; i++)
            {
                global::Shark.ShopGoodsInfo instance2 = goodsList[i];
                // Each element gets its own field-1 header with the length-delimited wire type.
                // Nested messages cannot use the packed form, so n goods produce n separate
                // entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can put the
                // element's byte length in front of its content. They must stay paired around that
                // call.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                ProtobufSerializer.Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Each scalar is written on every call, including zero or false values. A refresh time of
        // 0 still costs a header byte and a one-byte varint.
        int refreshTimeType = instance.RefreshTimeType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refreshTimeType, dest);
        int refreshTime = instance.RefreshTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refreshTime, dest);
        bool canRefreshByHand = instance.CanRefreshByHand;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(canRefreshByHand, dest);
        int handRefreshMoneyNum = instance.HandRefreshMoneyNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(handRefreshMoneyNum, dest);
        int handRefreshMoneyType = instance.HandRefreshMoneyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(handRefreshMoneyType, dest);
        // Unknown fields kept by an earlier Read are written back after the known fields, so they
        // survive a read-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RetShopGoods fields 1 to 6 into the given or a newly created instance. A later
    /// occurrence of a scalar field overwrites an earlier one.
    /// </summary>
    private static global::Shark.GC_RetShopGoods Read(global::Shark.GC_RetShopGoods instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (instance == null)
                                    {
                                        instance = new global::Shark.GC_RetShopGoods();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    // A field number outside 1 to 6 is kept as extension data, and
                                    // the Write above appends it again.
                                    source.AppendExtensionData(instance);
                                    continue;
                                }
                                if (instance == null)
                                {
                                    instance = new global::Shark.GC_RetShopGoods();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Field 6 (HandRefreshMoneyType), a varint 32-bit integer.
                                int handRefreshMoneyType = source.ReadInt32();
                                instance.HandRefreshMoneyType = handRefreshMoneyType;
                                continue;
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new global::Shark.GC_RetShopGoods();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5 (HandRefreshMoneyNum).
                                int handRefreshMoneyNum = source.ReadInt32();
                                instance.HandRefreshMoneyNum = handRefreshMoneyNum;
                                continue;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::Shark.GC_RetShopGoods();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4 (CanRefreshByHand), read as a varint boolean.
                            bool canRefreshByHand = source.ReadBoolean();
                            instance.CanRefreshByHand = canRefreshByHand;
                            continue;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::Shark.GC_RetShopGoods();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 3 (RefreshTime).
                        int refreshTime = source.ReadInt32();
                        instance.RefreshTime = refreshTime;
                        continue;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetShopGoods();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 (RefreshTimeType).
                    int refreshTimeType = source.ReadInt32();
                    instance.RefreshTimeType = refreshTimeType;
                    continue;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetShopGoods();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 appends decoded ShopGoodsInfo elements to the GoodsList that was
                // fetched.
                List<global::Shark.ShopGoodsInfo> goodsList = instance.GoodsList;
                if (goodsList == null)
                {
                    goodsList = new List<global::Shark.ShopGoodsInfo>();
                }
                // This loop has no packed branch because message elements always arrive one per
                // length-delimited entry. The field number is saved so that consecutive entries
                // are gathered in one pass.
                int num2 = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a fresh ShopGoodsInfo for every
                    // element, rather than merging into an existing one.
                    global::Shark.ShopGoodsInfo item = ProtobufSerializer.Read((global::Shark.ShopGoodsInfo)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    goodsList.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
            }
        }
        // An empty stream still yields a default GC_RetShopGoods.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetShopGoods();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RetTeamerPosits. Its only known field, 1, is a list of TeamerPosits, each
    /// written as a length-prefixed nested message through the matching Write overload.
    /// </summary>
    private static void Write(global::Shark.GC_RetTeamerPosits instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.GC_RetTeamerPosits))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetTeamerPosits), instance.GetType());
        }
        // A null Data list writes only the extension data, which can be nothing at all, giving a
        // zero-length message.
        if (instance.Data != null)
        {
            List<global::Shark.TeamerPosits> data = instance.Data;
            for (int i = 0; i < data.Count; i++)
            {
                global::Shark.TeamerPosits instance2 = data[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                ProtobufSerializer.Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RetTeamerPosits, collecting the field-1 TeamerPosits elements and keeping every
    /// other field as extension data.
    /// </summary>
    private static global::Shark.GC_RetTeamerPosits Read(global::Shark.GC_RetTeamerPosits instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetTeamerPosits();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Unlike the long if-chains above, this branch has no continue statement. The else
                // structure is what keeps a field from being handled twice.
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetTeamerPosits();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<global::Shark.TeamerPosits> data = instance.Data;
                if (data == null)
                {
                    data = new List<global::Shark.TeamerPosits>();
                }
                // Consecutive field-1 entries are read in one pass. A field-1 entry that comes
                // after some other field starts a new pass and appends to the same list.
                int num2 = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element starts from null, so every nested TeamerPosits is a new object.
                    global::Shark.TeamerPosits item = ProtobufSerializer.Read((global::Shark.TeamerPosits)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    data.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
            }
        }
        // An empty stream still yields a default GC_RetTeamerPosits.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetTeamerPosits();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RetTitle. Field 1, CurTitle, is always written as a varint; field 2 writes
    /// each SMDTitleUnitData as its own nested entry.
    /// </summary>
    private static void Write(global::Shark.GC_RetTitle instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.GC_RetTitle))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetTitle), instance.GetType());
        }
        int curTitle = instance.CurTitle;
        // A negative CurTitle is written as a sign-extended 64-bit varint, which takes ten bytes;
        // non-negative values take one to five bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(curTitle, dest);
        // A null Data list leaves field 2 out entirely, but field 1 has already been written.
        if (instance.Data != null)
        {
            List<global::Shark.SMDTitleUnitData> data = instance.Data;
            for (int i = 0; i < data.Count; i++)
            {
                global::Shark.SMDTitleUnitData instance2 = data[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                ProtobufSerializer.Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RetTitle. Field 1 goes to CurTitle, field 2 adds nested title units, and anything
    /// else becomes extension data.
    /// </summary>
    private static global::Shark.GC_RetTitle Read(global::Shark.GC_RetTitle instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetTitle();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetTitle();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 appends to the Data list that was fetched, one fresh
                    // SMDTitleUnitData per length-delimited entry.
                    List<global::Shark.SMDTitleUnitData> data = instance.Data;
                    if (data == null)
                    {
                        data = new List<global::Shark.SMDTitleUnitData>();
                    }
                    int num2 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The recursive Read consumes the nested message only up to the limit set
                        // by StartSubItem. After EndSubItem, this loop continues with the outer
                        // message.
                        global::Shark.SMDTitleUnitData item = ProtobufSerializer.Read((global::Shark.SMDTitleUnitData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        data.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetTitle();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 holds the current title; if it appears several times, the last value
                // wins.
                int curTitle = source.ReadInt32();
                instance.CurTitle = curTitle;
            }
        }
        // An empty stream still yields a default GC_RetTitle.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetTitle();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RetTowerData as two repeated 32-bit integer fields. Both are written in the
    /// unpacked form, with a varint header before each value.
    /// </summary>
    private static void Write(global::Shark.GC_RetTowerData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.GC_RetTowerData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetTowerData), instance.GetType());
        }
        if (instance.TowerData != null)
        {
            List<int> towerData = instance.TowerData;
            for (int i = 0; i < towerData.Count; i++)
            {
                int value = towerData[i];
                // With this unpacked form, a TowerData list of [3, 4] becomes the byte pairs 8,3
                // and 8,4; a packed form would be 10,2,3,4.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        // TowerReward is written after every TowerData value, and a null list skips field 2.
        if (instance.TowerReward != null)
        {
            List<int> towerReward = instance.TowerReward;
            for (int i = 0; i < towerReward.Count; i++)
            {
                int value = towerReward[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RetTowerData. Both list fields accept the packed and the unpacked encoding, so data
    /// from either kind of writer decodes to the same lists.
    /// </summary>
    private static global::Shark.GC_RetTowerData Read(global::Shark.GC_RetTowerData instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            List<int> towerData;
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetTowerData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetTowerData();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 2 is read through the local named towerData, but the list it fetches is
                // TowerReward.
                towerData = instance.TowerReward;
                if (towerData == null)
                {
                    towerData = new List<int>();
                }
                // This is the packed case for field 2: one length-delimited block whose varints
                // are decoded until HasSubValue reports the block exhausted.
                if (source.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        towerData.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    // This is the unpacked case for field 2: the first value's header is already
                    // consumed, and TryReadFieldHeader pulls in each further adjacent field-2
                    // header.
                    num2 = source.FieldNumber;
                    do
                    {
                        towerData.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(num2));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetTowerData();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 fills TowerData with the same two-way decoding as field 2.
                towerData = instance.TowerData;
                if (towerData == null)
                {
                    towerData = new List<int>();
                }
                if (source.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        towerData.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    num2 = source.FieldNumber;
                    do
                    {
                        towerData.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(num2));
                }
            }
        }
        // An empty stream still yields a default GC_RetTowerData.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetTowerData();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RetXinRuiRankData. Field 1 writes the LadderPlayerUnit entries as nested
    /// messages, and field 2 always carries SeasonId.
    /// </summary>
    private static void Write(global::Shark.GC_RetXinRuiRankData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.GC_RetXinRuiRankData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetXinRuiRankData), instance.GetType());
        }
        if (instance.XinRuiData != null)
        {
            List<global::Shark.LadderPlayerUnit> xinRuiData = instance.XinRuiData;
            for (int i = 0; i < xinRuiData.Count; i++)
            {
                global::Shark.LadderPlayerUnit instance2 = xinRuiData[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                ProtobufSerializer.Write(instance2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // SeasonId is written even when it is 0, so field 2 is always present in the output.
        int seasonId = instance.SeasonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(seasonId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RetXinRuiRankData. Field 1 adds ladder entries, field 2 sets SeasonId, and other
    /// fields are kept as extension data.
    /// </summary>
    private static global::Shark.GC_RetXinRuiRankData Read(global::Shark.GC_RetXinRuiRankData instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetXinRuiRankData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.GC_RetXinRuiRankData();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 (SeasonId); if it is repeated, the last value wins.
                    int seasonId = source.ReadInt32();
                    instance.SeasonId = seasonId;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RetXinRuiRankData();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 appends to the XinRuiData list that was fetched.
                List<global::Shark.LadderPlayerUnit> xinRuiData = instance.XinRuiData;
                if (xinRuiData == null)
                {
                    xinRuiData = new List<global::Shark.LadderPlayerUnit>();
                }
                int num2 = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each ladder entry is built from scratch by passing null to the nested Read.
                    global::Shark.LadderPlayerUnit item = ProtobufSerializer.Read((global::Shark.LadderPlayerUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    xinRuiData.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
            }
        }
        // An empty stream still yields a default GC_RetXinRuiRankData.
        if (instance == null)
        {
            instance = new global::Shark.GC_RetXinRuiRankData();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises GC_RewardAncientSeal. Its single known field, 1, is one optional nested
    /// SMDAncientSealUnit rather than a list.
    /// </summary>
    private static void Write(global::Shark.GC_RewardAncientSeal instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.GC_RewardAncientSeal))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RewardAncientSeal), instance.GetType());
        }
        // A null AncientSealUnit writes no field 1, so a reader sees the unit as absent.
        if (instance.AncientSealUnit != null)
        {
            global::Shark.SMDAncientSealUnit ancientSealUnit = instance.AncientSealUnit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The sub-item token brackets exactly one nested Write, which yields a single
            // length-prefixed field-1 entry.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ancientSealUnit, dest);
            ProtobufSerializer.Write(ancientSealUnit, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_RewardAncientSeal. Field 1 is decoded into the existing AncientSealUnit when there
    /// is one, and other fields become extension data.
    /// </summary>
    private static global::Shark.GC_RewardAncientSeal Read(global::Shark.GC_RewardAncientSeal instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RewardAncientSeal();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Shark.GC_RewardAncientSeal();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The current unit is passed to the nested Read, so a repeated field 1 merges into
                // the same object instead of replacing it.
                global::Shark.SMDAncientSealUnit ancientSealUnit = instance.AncientSealUnit;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // When ancientSealUnit is null, the nested Read is the one that decides whether to
                // create a new unit.
                global::Shark.SMDAncientSealUnit readUnit = ProtobufSerializer.Read(ancientSealUnit, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The property is assigned only when the nested Read returned an object, so a null
                // result leaves the existing value alone.
                if (readUnit != null)
                {
                    instance.AncientSealUnit = readUnit;
                }
            }
        }
        // An empty stream still yields a default GC_RewardAncientSeal, with no unit set by this
        // method.
        if (instance == null)
        {
            instance = new global::Shark.GC_RewardAncientSeal();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
