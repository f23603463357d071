/*
 * Converts several game data message types to and from the protobuf wire format by hand, with one
 * Write and one Read overload per type on a protobuf-net TypeModel. Each Write emits the known
 * fields in ascending field-number order and then re-emits any preserved unknown fields. Each Read
 * loops over field headers, creates the target object on the first field it sees, and registers it
 * with the reader through NoteObject. Nested messages are written and read as length-delimited
 * sub-items by calling the matching overload recursively between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Serializes the four repeated number lists as fields 1 to 4 and the optional JoinRew as field
    /// 5. Each list is written on its own, so nothing here keeps the lists the same length or pairs
    /// their entries by index.
    /// </summary>
    private static void Write(SMDPeelFruitsData a, ProtoWriter b)
    {
        // Only the exact type is accepted, because a derived instance would carry members this
        // writer does not emit. Anything else is handed to ThrowUnexpectedSubtype before any bytes
        // are written.
        if (a.GetType() != typeof(SMDPeelFruitsData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPeelFruitsData), a.GetType());
        }
        {
            // Lists are written unpacked, with a separate header before every element. For
            // example, [1, 0] becomes 08 01 08 00, where 0x08 is (1 << 3) | 0 for field 1 as a
            // varint. A null list writes nothing, and so does an empty list.
            List<int> CompleteFlag = a.CompleteFlag;
            if (CompleteFlag != null)
            {
                foreach (int num in CompleteFlag)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteInt32(num, b);
                }
            }
        }
        {
            // Int64 varints take up to 10 bytes, so large timestamps or counters grow the message.
            // The header byte for field 2 as a varint is 0x10.
            List<long> OpenTime = a.OpenTime;
            if (OpenTime != null)
            {
                foreach (long num2 in OpenTime)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    ProtoWriter.WriteInt64(num2, b);
                }
            }
        }
        {
            // Uses the same unpacked encoding as OpenTime, under field 3 (header 0x18).
            List<long> EndTime = a.EndTime;
            if (EndTime != null)
            {
                foreach (long num3 in EndTime)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                    ProtoWriter.WriteInt64(num3, b);
                }
            }
        }
        {
            // Field 4 (header 0x20) is written as int32 varints, where a negative value is
            // sign-extended to 10 bytes.
            List<int> KnifeCount = a.KnifeCount;
            if (KnifeCount != null)
            {
                foreach (int num4 in KnifeCount)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteInt32(num4, b);
                }
            }
        }
        // JoinRew is only emitted when its Specified flag is set. An unset field is therefore
        // absent from the stream rather than written as 0, and Read sets the flag back to true
        // when field 5 arrives.
        if (a.JoinRewSpecified)
        {
            int joinRew = a.JoinRew;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(joinRew, b);
        }
        // Unknown fields captured earlier by Read are written after every known field. This lets
        // data this type does not model make a round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges fields into a if a is not null, or otherwise into a new object created on demand. The
    /// loop ends when ReadFieldHeader returns 0, which marks the end of the stream or of the
    /// enclosing sub-item.
    /// </summary>
    private static SMDPeelFruitsData Read(SMDPeelFruitsData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created lazily inside each branch and registered with NoteObject
                // before its fields are filled in. This same pattern repeats in every branch of
                // every Read in this file.
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData;
                    object obj = smdpeelFruitsData = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpeelFruitsData;
                }
                List<int> completeFlag;
                // Values are added to the list held by the property, or to a fresh list when that
                // property is null.
                List<int> list = completeFlag = a.CompleteFlag;
                if (completeFlag == null)
                {
                    list = new List<int>();
                }
                // Both encodings of a repeated scalar are accepted. A varint wire type means
                // unpacked elements. A String wire type means a packed block, for example 0A 02 01
                // 00, which holds the values 1 and 0 under one length prefix.
                if (b.WireType != WireType.String)
                {
                    // TryReadFieldHeader only consumes the next header when it has the same field
                    // number. Consecutive unpacked elements are read in this inner loop, and any
                    // other header is left for the outer loop.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        list.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // The packed case reads varints until HasSubValue reports that the
                    // length-delimited block is used up. EndSubItem then checks that the reader
                    // sits exactly at the block's end.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, b);
                }
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData2;
                    object obj2 = smdpeelFruitsData2 = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpeelFruitsData2;
                }
                List<long> openTime;
                List<long> list2 = openTime = a.OpenTime;
                if (openTime == null)
                {
                    list2 = new List<long>();
                }
                // Field 2 follows the same packed-or-unpacked branch as field 1, but reads int64
                // values.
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
                    SubItemToken token2 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list2.Add(b.ReadInt64());
                    }
                    ProtoReader.EndSubItem(token2, b);
                }
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData3;
                    object obj3 = smdpeelFruitsData3 = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpeelFruitsData3;
                }
                List<long> endTime;
                List<long> list3 = endTime = a.EndTime;
                if (endTime == null)
                {
                    list3 = new List<long>();
                }
                // Field 3 is decoded exactly like field 2.
                if (b.WireType != WireType.String)
                {
                    int fieldNumber3 = b.FieldNumber;
                    do
                    {
                        list3.Add(b.ReadInt64());
                    }
                    while (b.TryReadFieldHeader(fieldNumber3));
                }
                else
                {
                    SubItemToken token3 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list3.Add(b.ReadInt64());
                    }
                    ProtoReader.EndSubItem(token3, b);
                }
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData4;
                    object obj4 = smdpeelFruitsData4 = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj4, b);
                    a = smdpeelFruitsData4;
                }
                List<int> knifeCount;
                List<int> list4 = knifeCount = a.KnifeCount;
                if (knifeCount == null)
                {
                    list4 = new List<int>();
                }
                // Field 4 is decoded like field 1, as int32 values.
                if (b.WireType != WireType.String)
                {
                    int fieldNumber4 = b.FieldNumber;
                    do
                    {
                        list4.Add(b.ReadInt32());
                    }
                    while (b.TryReadFieldHeader(fieldNumber4));
                }
                else
                {
                    SubItemToken token4 = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                    {
                        list4.Add(b.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token4, b);
                }
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData5;
                    object obj5 = smdpeelFruitsData5 = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj5, b);
                    a = smdpeelFruitsData5;
                }
                // Reading the value also marks it as specified, so a later Write emits field 5
                // again even if the value is 0.
                a.JoinRew = b.ReadInt32();
                a.JoinRewSpecified = true;
            }
            else
            {
                // Any field number other than 1 to 5 is copied into the object's extension data
                // instead of being dropped.
                if (a == null)
                {
                    SMDPeelFruitsData smdpeelFruitsData6;
                    object obj6 = smdpeelFruitsData6 = new SMDPeelFruitsData();
                    ProtoReader.NoteObject(obj6, b);
                    a = smdpeelFruitsData6;
                }
                b.AppendExtensionData(a);
            }
        }
        // An empty message has no fields, so the loop never runs. This fallback still returns a
        // new, registered instance, so the result is never null.
        if (a == null)
        {
            SMDPeelFruitsData smdpeelFruitsData7;
            object obj7 = smdpeelFruitsData7 = new SMDPeelFruitsData();
            ProtoReader.NoteObject(obj7, b);
            a = smdpeelFruitsData7;
        }
        return a;
    }

    /// <summary>
    /// Fields 1 and 2 have no Specified flag and are always written, even when they are 0. Field 3
    /// holds zero or more nested PeiShi unit messages.
    /// </summary>
    private static void Write(SMDPeiShiData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPeiShiData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPeiShiData), a.GetType());
        }
        {
            int curHeadPeiShiId = a.CurHeadPeiShiId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(curHeadPeiShiId, b);
        }
        {
            int curChatPeiShiId = a.CurChatPeiShiId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(curChatPeiShiId, b);
        }
        {
            // Each element becomes its own length-delimited sub-item under field 3, whose header
            // byte is (3 << 3) | 2 = 0x1A.
            List<SMDPeiShiUnitData> peiShiList = a.PeiShiList;
            if (peiShiList != null)
            {
                foreach (SMDPeiShiUnitData smdpeiShiUnitData in peiShiList)
                {
                    // The String header must be written before StartSubItem. EndSubItem then fills
                    // in the length of everything the nested Write produced for that element.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(smdpeiShiUnitData, b);
                    Write(smdpeiShiUnitData, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads fields 1 and 2 as int32 values and collects field 3 into unit objects. A later
    /// occurrence of field 1 or 2 overwrites the earlier value.
    /// </summary>
    private static SMDPeiShiData Read(SMDPeiShiData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPeiShiData smdpeiShiData;
                    object obj = smdpeiShiData = new SMDPeiShiData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpeiShiData;
                }
                a.CurHeadPeiShiId = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPeiShiData smdpeiShiData2;
                    object obj2 = smdpeiShiData2 = new SMDPeiShiData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpeiShiData2;
                }
                a.CurChatPeiShiId = b.ReadInt32();
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    SMDPeiShiData smdpeiShiData3;
                    object obj3 = smdpeiShiData3 = new SMDPeiShiData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpeiShiData3;
                }
                List<SMDPeiShiUnitData> peiShiList;
                List<SMDPeiShiUnitData> list = peiShiList = a.PeiShiList;
                if (peiShiList == null)
                {
                    list = new List<SMDPeiShiUnitData>();
                }
                // Message elements cannot be packed, so there is no String branch here. Each
                // repeat of field 3 is one sub-item, and the do-while keeps reading while the next
                // header is also field 3.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<SMDPeiShiUnitData> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // The null cast picks the SMDPeiShiUnitData overload and makes every element a
                    // new object rather than a merge into an existing one.
                    SMDPeiShiUnitData item = Read((SMDPeiShiUnitData)null, b);
                    // EndSubItem must be called with the token from the matching StartSubItem.
                    // This returns the reader to the parent message's fields.
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (a == null)
                {
                    SMDPeiShiData smdpeiShiData4;
                    object obj4 = smdpeiShiData4 = new SMDPeiShiData();
                    ProtoReader.NoteObject(obj4, b);
                    a = smdpeiShiData4;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            SMDPeiShiData smdpeiShiData5;
            object obj5 = smdpeiShiData5 = new SMDPeiShiData();
            ProtoReader.NoteObject(obj5, b);
            a = smdpeiShiData5;
        }
        return a;
    }

    /// <summary>
    /// Writes Id as an int32 in field 1 and ExpireTime as an int64 in field 2. Both fields are
    /// always written.
    /// </summary>
    private static void Write(SMDPeiShiUnitData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPeiShiUnitData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPeiShiUnitData), a.GetType());
        }
        {
            int id = a.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(id, b);
        }
        {
            long expireTime = a.ExpireTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(expireTime, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fills Id and ExpireTime from fields 1 and 2 and keeps any other field as extension data.
    /// When the sub-item is empty, the fallback below returns a default instance.
    /// </summary>
    private static SMDPeiShiUnitData Read(SMDPeiShiUnitData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPeiShiUnitData smdpeiShiUnitData;
                    object obj = smdpeiShiUnitData = new SMDPeiShiUnitData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpeiShiUnitData;
                }
                a.Id = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPeiShiUnitData smdpeiShiUnitData2;
                    object obj2 = smdpeiShiUnitData2 = new SMDPeiShiUnitData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpeiShiUnitData2;
                }
                // Reads field 2 as a 64-bit value, matching the WriteInt64 used on the write side.
                a.ExpireTime = b.ReadInt64();
            }
            else
            {
                if (a == null)
                {
                    SMDPeiShiUnitData smdpeiShiUnitData3;
                    object obj3 = smdpeiShiUnitData3 = new SMDPeiShiUnitData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpeiShiUnitData3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            SMDPeiShiUnitData smdpeiShiUnitData4;
            object obj4 = smdpeiShiUnitData4 = new SMDPeiShiUnitData();
            ProtoReader.NoteObject(obj4, b);
            a = smdpeiShiUnitData4;
        }
        return a;
    }

    /// <summary>
    /// Writes the scalars Level, Exp and SelMountId every time, and the bytes PetMount only when it
    /// is not null. It then writes three repeated sub-message lists and two flag-gated int32
    /// values, in field order 1 to 9.
    /// </summary>
    private static void Write(SMDPetData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPetData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPetData), a.GetType());
        }
        {
            int level = a.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
        }
        {
            int exp = a.Exp;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(exp, b);
        }
        // A null array omits field 3. A zero-length array is still written, as header 0x1A
        // followed by length 0x00.
        if (a.PetMount != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteBytes(a.PetMount, b);
        }
        {
            int selMountId = a.SelMountId;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(selMountId, b);
        }
        {
            // Field 5 (header 0x2A) writes each skill element as a nested sub-item.
            List<SMDPetSkillData> mountSkill = a.MountSkill;
            if (mountSkill != null)
            {
                foreach (SMDPetSkillData smdpetSkillData in mountSkill)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(smdpetSkillData, b);
                    Write(smdpetSkillData, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        {
            // Field 6 (header 0x32) holds the expire entries, each one written through the
            // SMDPetExpireData overload.
            List<SMDPetExpireData> expireData = a.ExpireData;
            if (expireData != null)
            {
                foreach (SMDPetExpireData smdpetExpireData in expireData)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                    SubItemToken token2 = ProtoWriter.StartSubItem(smdpetExpireData, b);
                    Write(smdpetExpireData, b);
                    ProtoWriter.EndSubItem(token2, b);
                }
            }
        }
        {
            // Field 7 (header 0x3A) holds the star entries. This is the only caller of
            // Write(SMDPetStarData) in this file.
            List<SMDPetStarData> petStarData = a.PetStarData;
            if (petStarData != null)
            {
                foreach (SMDPetStarData smdpetStarData in petStarData)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                    SubItemToken token3 = ProtoWriter.StartSubItem(smdpetStarData, b);
                    Write(smdpetStarData, b);
                    ProtoWriter.EndSubItem(token3, b);
                }
            }
        }
        // Fields 8 and 9 (headers 0x40 and 0x48) follow the same Specified gating as JoinRew
        // above.
        if (a.SmallLevelSpecified)
        {
            int smallLevel = a.SmallLevel;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(smallLevel, b);
        }
        if (a.SmallTotalLevelSpecified)
        {
            int smallTotalLevel = a.SmallTotalLevel;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(smallTotalLevel, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Rebuilds or merges into a pet data object. Scalar fields take the last value seen, the bytes
    /// field concatenates, and each sub-message list is read element by element with a fresh object
    /// per element.
    /// </summary>
    private static SMDPetData Read(SMDPetData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPetData smdpetData;
                    object obj = smdpetData = new SMDPetData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpetData;
                }
                a.Level = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPetData smdpetData2;
                    object obj2 = smdpetData2 = new SMDPetData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpetData2;
                }
                a.Exp = b.ReadInt32();
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    SMDPetData smdpetData3;
                    object obj3 = smdpetData3 = new SMDPetData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpetData3;
                }
                // AppendBytes adds the new payload after any bytes already in PetMount, so
                // repeated occurrences of field 3 are joined together. The property is only
                // replaced when a non-null array comes back.
                byte[] array = ProtoReader.AppendBytes(a.PetMount, b);
                if (array != null)
                {
                    a.PetMount = array;
                }
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    SMDPetData smdpetData4;
                    object obj4 = smdpetData4 = new SMDPetData();
                    ProtoReader.NoteObject(obj4, b);
                    a = smdpetData4;
                }
                a.SelMountId = b.ReadInt32();
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    SMDPetData smdpetData5;
                    object obj5 = smdpetData5 = new SMDPetData();
                    ProtoReader.NoteObject(obj5, b);
                    a = smdpetData5;
                }
                List<SMDPetSkillData> mountSkill;
                List<SMDPetSkillData> list = mountSkill = a.MountSkill;
                if (mountSkill == null)
                {
                    list = new List<SMDPetSkillData>();
                }
                // Each element of MountSkill is one length-delimited sub-item decoded by the
                // SMDPetSkillData overload, repeated while field 5 keeps following.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<SMDPetSkillData> list2 = list;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    SMDPetSkillData item = Read((SMDPetSkillData)null, b);
                    ProtoReader.EndSubItem(token, b);
                    list2.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 6)
            {
                if (a == null)
                {
                    SMDPetData smdpetData6;
                    object obj6 = smdpetData6 = new SMDPetData();
                    ProtoReader.NoteObject(obj6, b);
                    a = smdpetData6;
                }
                List<SMDPetExpireData> expireData;
                List<SMDPetExpireData> list3 = expireData = a.ExpireData;
                if (expireData == null)
                {
                    list3 = new List<SMDPetExpireData>();
                }
                // Field 6 is collected the same way, with SMDPetExpireData elements.
                int fieldNumber2 = b.FieldNumber;
                do
                {
                    List<SMDPetExpireData> list4 = list3;
                    SubItemToken token2 = ProtoReader.StartSubItem(b);
                    SMDPetExpireData item2 = Read((SMDPetExpireData)null, b);
                    ProtoReader.EndSubItem(token2, b);
                    list4.Add(item2);
                }
                while (b.TryReadFieldHeader(fieldNumber2));
            }
            else if (num == 7)
            {
                if (a == null)
                {
                    SMDPetData smdpetData7;
                    object obj7 = smdpetData7 = new SMDPetData();
                    ProtoReader.NoteObject(obj7, b);
                    a = smdpetData7;
                }
                List<SMDPetStarData> petStarData;
                List<SMDPetStarData> list5 = petStarData = a.PetStarData;
                if (petStarData == null)
                {
                    list5 = new List<SMDPetStarData>();
                }
                // Field 7 is decoded with the SMDPetStarData overload, whose Read is not part of
                // this file.
                int fieldNumber3 = b.FieldNumber;
                do
                {
                    List<SMDPetStarData> list6 = list5;
                    SubItemToken token3 = ProtoReader.StartSubItem(b);
                    SMDPetStarData item3 = Read((SMDPetStarData)null, b);
                    ProtoReader.EndSubItem(token3, b);
                    list6.Add(item3);
                }
                while (b.TryReadFieldHeader(fieldNumber3));
            }
            else if (num == 8)
            {
                if (a == null)
                {
                    SMDPetData smdpetData8;
                    object obj8 = smdpetData8 = new SMDPetData();
                    ProtoReader.NoteObject(obj8, b);
                    a = smdpetData8;
                }
                // Reading field 8 sets both the value and its Specified flag, which keeps Write
                // symmetric with what was received.
                a.SmallLevel = b.ReadInt32();
                a.SmallLevelSpecified = true;
            }
            else if (num == 9)
            {
                if (a == null)
                {
                    SMDPetData smdpetData9;
                    object obj9 = smdpetData9 = new SMDPetData();
                    ProtoReader.NoteObject(obj9, b);
                    a = smdpetData9;
                }
                a.SmallTotalLevel = b.ReadInt32();
                a.SmallTotalLevelSpecified = true;
            }
            else
            {
                // Fields beyond 9 are stored as extension data. This covers fields added by a
                // newer schema.
                if (a == null)
                {
                    SMDPetData smdpetData10;
                    object obj10 = smdpetData10 = new SMDPetData();
                    ProtoReader.NoteObject(obj10, b);
                    a = smdpetData10;
                }
                b.AppendExtensionData(a);
            }
        }
        // As in the other Read methods, empty input still yields a new registered instance.
        if (a == null)
        {
            SMDPetData smdpetData11;
            object obj11 = smdpetData11 = new SMDPetData();
            ProtoReader.NoteObject(obj11, b);
            a = smdpetData11;
        }
        return a;
    }

    /// <summary>
    /// Has the same layout as SMDPeiShiUnitData: an int32 Id in field 1 and an int64 ExpireTime in
    /// field 2, both always written.
    /// </summary>
    private static void Write(SMDPetExpireData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPetExpireData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPetExpireData), a.GetType());
        }
        {
            int id = a.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(id, b);
        }
        {
            long expireTime = a.ExpireTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(expireTime, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// A field read twice keeps its last value. For example, Id 3 followed by Id 5 leaves Id = 5.
    /// </summary>
    private static SMDPetExpireData Read(SMDPetExpireData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPetExpireData smdpetExpireData;
                    object obj = smdpetExpireData = new SMDPetExpireData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpetExpireData;
                }
                a.Id = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPetExpireData smdpetExpireData2;
                    object obj2 = smdpetExpireData2 = new SMDPetExpireData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpetExpireData2;
                }
                a.ExpireTime = b.ReadInt64();
            }
            else
            {
                if (a == null)
                {
                    SMDPetExpireData smdpetExpireData3;
                    object obj3 = smdpetExpireData3 = new SMDPetExpireData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpetExpireData3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            SMDPetExpireData smdpetExpireData4;
            object obj4 = smdpetExpireData4 = new SMDPetExpireData();
            ProtoReader.NoteObject(obj4, b);
            a = smdpetExpireData4;
        }
        return a;
    }

    /// <summary>
    /// Writes Id and Level as int32 varints in fields 1 and 2. For example, Id 300 is written as 08
    /// AC 02.
    /// </summary>
    private static void Write(SMDPetSkillData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPetSkillData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPetSkillData), a.GetType());
        }
        {
            int id = a.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(id, b);
        }
        {
            int level = a.Level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fills Id and Level from fields 1 and 2. Everything else is preserved as extension data.
    /// </summary>
    private static SMDPetSkillData Read(SMDPetSkillData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPetSkillData smdpetSkillData;
                    object obj = smdpetSkillData = new SMDPetSkillData();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpetSkillData;
                }
                a.Id = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPetSkillData smdpetSkillData2;
                    object obj2 = smdpetSkillData2 = new SMDPetSkillData();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpetSkillData2;
                }
                a.Level = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    SMDPetSkillData smdpetSkillData3;
                    object obj3 = smdpetSkillData3 = new SMDPetSkillData();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpetSkillData3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            SMDPetSkillData smdpetSkillData4;
            object obj4 = smdpetSkillData4 = new SMDPetSkillData();
            ProtoReader.NoteObject(obj4, b);
            a = smdpetSkillData4;
        }
        return a;
    }

    /// <summary>
    /// Uses the same two-int32 layout as the skill data: Id in field 1 and Level in field 2, with
    /// no Specified gating.
    /// </summary>
    private static void Write(SMDPetSoulStoneUnit a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPetSoulStoneUnit))
        {
            ThrowUnexpectedSubtype(typeof(SMDPetSoulStoneUnit), a.GetType());
        }
        {
            int id = a.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(id, b);
        }
        {
            int level = a.Level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decoded the same way as SMDPetSkillData, with a lazily created object and extension data for
    /// unknown fields.
    /// </summary>
    private static SMDPetSoulStoneUnit Read(SMDPetSoulStoneUnit a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    SMDPetSoulStoneUnit smdpetSoulStoneUnit;
                    object obj = smdpetSoulStoneUnit = new SMDPetSoulStoneUnit();
                    ProtoReader.NoteObject(obj, b);
                    a = smdpetSoulStoneUnit;
                }
                a.Id = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    SMDPetSoulStoneUnit smdpetSoulStoneUnit2;
                    object obj2 = smdpetSoulStoneUnit2 = new SMDPetSoulStoneUnit();
                    ProtoReader.NoteObject(obj2, b);
                    a = smdpetSoulStoneUnit2;
                }
                a.Level = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    SMDPetSoulStoneUnit smdpetSoulStoneUnit3;
                    object obj3 = smdpetSoulStoneUnit3 = new SMDPetSoulStoneUnit();
                    ProtoReader.NoteObject(obj3, b);
                    a = smdpetSoulStoneUnit3;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            SMDPetSoulStoneUnit smdpetSoulStoneUnit4;
            object obj4 = smdpetSoulStoneUnit4 = new SMDPetSoulStoneUnit();
            ProtoReader.NoteObject(obj4, b);
            a = smdpetSoulStoneUnit4;
        }
        return a;
    }

    /// <summary>
    /// Writes Id and LevelUpId in fields 1 and 2 every time. SmallLevel and SmallTotalLevel go in
    /// fields 3 and 4 only when their Specified flags are set.
    /// </summary>
    private static void Write(SMDPetStarData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(SMDPetStarData))
        {
            ThrowUnexpectedSubtype(typeof(SMDPetStarData), a.GetType());
        }
        {
            int id = a.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(id, b);
        }
        {
            int levelUpId = a.LevelUpId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(levelUpId, b);
        }
        // Here the small-level values use field numbers 3 and 4, not the 8 and 9 they use inside
        // SMDPetData. The numbers are scoped to each message.
        if (a.SmallLevelSpecified)
        {
            int smallLevel = a.SmallLevel;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(smallLevel, b);
        }
        if (a.SmallTotalLevelSpecified)
        {
            int smallTotalLevel = a.SmallTotalLevel;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(smallTotalLevel, b);
        }
        // As in every Write here, preserved unknown fields come last, after the sub-item's known
        // fields and before its length is closed by the caller's EndSubItem.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
