/*
 * Serialises and deserialises a group of Shark message types to and from protocol-buffer wire
 * format. It does this through protobuf-net's ProtoWriter and ProtoReader, as static Write and
 * Read overloads on the ProtobufSerializer type model. Each Write first checks that the object is
 * exactly the declared type. It then emits known fields in ascending field-number order, skipping
 * optional ones whose Specified flag is false, and finally re-emits unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the
 * message, creating the target object on the first field it meets, dispatching on the field number
 * and storing unrecognised fields as extension data. Nested and repeated message fields delegate
 * to the element type's own Read or Write overload between StartSubItem and EndSubItem, which
 * frame the nested bytes with a length prefix.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Rebuilds a GC_SysPaintingMiss from the reader. Field 1 carries repeated
        /// SMDPaintingRewData sub-messages, and every other field number is kept as extension data.
        /// A non-null instance is filled in place. A null one is created lazily, so the caller gets
        /// an object back even for an empty message.
        /// </summary>
        private static global::Shark.GC_SysPaintingMiss Read(global::Shark.GC_SysPaintingMiss instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item has no bytes left, hence the > 0 test. For example, the header byte 0x0A
            // decodes to field 1 with wire type 2 (length-delimited), since 0x0A is (1 << 3) | 2.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                // Field 1 is the only number this message maps to a property.
                if (num == 1)
                {
                    // The object is created only when the first field arrives, so an instance
                    // supplied by the caller is merged into rather than replaced.
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_SysPaintingMiss();
                        // NoteObject registers the newly created object with the reader before any
                        // of its fields are read, so protobuf-net's reference tracking for this
                        // read knows about it.
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_SysPaintingMiss) obj2;
                    }
                    List<global::Shark.SMDPaintingRewData> paintingRewDataList = instance.PaintingRewDataList;
                    if (paintingRewDataList == null)
                    {
                        paintingRewDataList = new List<global::Shark.SMDPaintingRewData>();
                    }
                    // The current field number is remembered so the inner loop can keep consuming
                    // elements while the following headers repeat it.
                    num2 = source.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDPaintingRewData> list2 = paintingRewDataList;
                        // Each element is a length-prefixed sub-message. StartSubItem limits the
                        // reader to that element's bytes, so the nested Read sees ReadFieldHeader
                        // return 0 at the element's end. EndSubItem then returns the reader to the
                        // enclosing message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the SMDPaintingRewData overload of Read build a fresh
                        // object for every element instead of reusing one.
                        global::Shark.SMDPaintingRewData item = Read((global::Shark.SMDPaintingRewData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
                else
                {
                    // Any field number other than 1 lands here, still creating the instance first
                    // so the extension data has an object to attach to.
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_SysPaintingMiss();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_SysPaintingMiss) obj3;
                    }
                    // Unknown fields are not discarded. They are copied into the instance's
                    // extension data, so a later Write can emit them again unchanged.
                    source.AppendExtensionData(instance);
                }
            }
            // An empty message or zero-length sub-item never enters the loop, so a default object
            // is created here. As a result, this Read never returns null.
            if (instance == null)
            {
                object obj4 = new global::Shark.GC_SysPaintingMiss();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = (global::Shark.GC_SysPaintingMiss) obj4;
            }
            return instance;
        }
        /// <summary>
        /// Writes a GC_SystemBroadcastMsg. DicId (1) and SystemType (2) are always written.
        /// UserName (3), UserGuid (4) and DicInfo (7) are written only when their Specified flags
        /// are set. ParamList (5) and url (6) get one entry per list element.
        /// </summary>
        private static void Write(global::Shark.GC_SystemBroadcastMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            // This is an exact type comparison rather than an 'is' test, so a derived instance
            // goes to ThrowUnexpectedSubtype instead of being written with only these fields.
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_SystemBroadcastMsg)))
            {
                int dicId = instance.DicId;
                // Written unconditionally, even when zero, as header byte 0x08 (field 1, varint)
                // followed by the value. For example, DicId 300 encodes as 0x08 0xAC 0x02, with
                // the low seven bits first.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(dicId, dest);
                int systemType = instance.SystemType;
                // SystemType follows the same always-written varint pattern, under header byte
                // 0x10 (field 2, type 0).
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(systemType, dest);
                // UserName needs both the flag and a non-null value. A set flag with a null string
                // writes nothing for field 3.
                if (instance.UserNameSpecified)
                {
                    string userName = instance.UserName;
                    if (userName != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(userName, dest);
                    }
                }
                // UserGuid is a 64-bit varint, so a negative value takes the full ten bytes on the
                // wire.
                if (instance.UserGuidSpecified)
                {
                    long userGuid = instance.UserGuid;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(userGuid, dest);
                }
                List<string> paramList = instance.ParamList;
                if (paramList != null)
                {
                    // Repeated strings are written unpacked. Each element gets its own field-5
                    // header byte 0x2A plus a length prefix, so a null list and an empty list both
                    // produce no bytes for field 5.
                    List<string>.Enumerator enumerator = paramList.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        string current = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(current, dest);
                    }
                }
                List<global::Shark.UrlData> url = instance.url;
                if (url != null)
                {
                    List<global::Shark.UrlData>.Enumerator enumerator2 = url.GetEnumerator();
                    while (enumerator2.MoveNext())
                    {
                        global::Shark.UrlData current = enumerator2.Current;
                        // Nested UrlData elements use the length-delimited wire type. Their header
                        // byte is 0x32, which is (6 << 3) | 2.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        object obj2 = current;
                        // The token from StartSubItem lets EndSubItem record, as the element's
                        // length prefix, how many bytes the UrlData overload of Write produced.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                        Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // DicInfo follows the same two-condition rule as UserName: the flag must be set
                // and the string must be non-null.
                if (instance.DicInfoSpecified)
                {
                    string dicInfo = instance.DicInfo;
                    if (dicInfo != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(dicInfo, dest);
                    }
                }
                // Unknown fields captured by an earlier Read are emitted last, so fields this code
                // does not recognise survive a read-then-write round trip.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_SystemBroadcastMsg), instance.GetType());
            }
        }

        /// <summary>
        /// Fills a GC_SystemBroadcastMsg field by field, in whatever order the fields arrive. A
        /// repeated scalar field overwrites its earlier value. The optional fields set their
        /// Specified flags so that a later Write sends them again.
        /// </summary>
        private static global::Shark.GC_SystemBroadcastMsg Read(global::Shark.GC_SystemBroadcastMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj2;
                    }
                    // num2 is scratch shared by the int fields 1 and 2. A second occurrence of
                    // either field simply replaces the value.
                    num2 = source.ReadInt32();
                    instance.DicId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj3;
                    }
                    num2 = source.ReadInt32();
                    instance.SystemType = num2;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        object obj4 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj4;
                    }
                    // ReadString consumes the length prefix and the UTF-8 bytes that follow it.
                    // The null check keeps an existing UserName when no string comes back.
                    string str = source.ReadString();
                    if (str != null)
                    {
                        instance.UserName = str;
                    }
                    // The flag is set whenever field 3 is present, so even an empty string counts
                    // as specified and is written back by Write.
                    instance.UserNameSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        object obj5 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj5;
                    }
                    // Field 4 is read as a 64-bit varint, matching the WriteInt64 call on the
                    // write side.
                    long num3 = source.ReadInt64();
                    instance.UserGuid = num3;
                    instance.UserGuidSpecified = true;
                }
                else if (num == 5)
                {
                    if (instance == null)
                    {
                        object obj6 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj6;
                    }
                    List<string> paramList = instance.ParamList;
                    if (paramList == null)
                    {
                        paramList = new List<string>();
                    }
                    // Consecutive field-5 headers are consumed in this inner loop.
                    // TryReadFieldHeader advances only when the next header carries the same
                    // number; otherwise it leaves that header for the outer ReadFieldHeader. A run
                    // of field 5 interrupted by another field re-enters this branch later.
                    num2 = source.FieldNumber;
                    do
                    {
                        paramList.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(num2));
                }
                else if (num == 6)
                {
                    if (instance == null)
                    {
                        object obj7 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj7;
                    }
                    List<global::Shark.UrlData> url = instance.url;
                    if (url == null)
                    {
                        url = new List<global::Shark.UrlData>();
                    }
                    num2 = source.FieldNumber;
                    // Each UrlData element is read as its own length-delimited sub-message, with a
                    // null instance so every element is a fresh object.
                    do
                    {
                        List<global::Shark.UrlData> list2 = url;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.UrlData item = Read((global::Shark.UrlData) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
                else if (num == 7)
                {
                    if (instance == null)
                    {
                        object obj9 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj9;
                    }
                    // DicInfo is handled like UserName: the value is assigned only when non-null,
                    // and the flag is set because field 7 was present at all.
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        instance.DicInfo = str2;
                    }
                    instance.DicInfoSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        object obj10 = new global::Shark.GC_SystemBroadcastMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
                        instance = (global::Shark.GC_SystemBroadcastMsg) obj10;
                    }
                    // Any field number outside 1 to 7 is kept as extension data on the instance.
                    source.AppendExtensionData(instance);
                }
            }
            // Same guarantee as the other Read overloads: a message with no fields yields a
            // default GC_SystemBroadcastMsg.
            if (instance == null)
            {
                object obj11 = new global::Shark.GC_SystemBroadcastMsg();
                global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
                instance = (global::Shark.GC_SystemBroadcastMsg) obj11;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TattooLeveUp's one known field, TattooLevel, as field 1 varint. It is present
        /// even when 0, as the bytes 0x08 0x00, and is followed by any retained extension data.
        /// </summary>
        private static void Write(global::Shark.GC_TattooLeveUp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TattooLeveUp)))
            {
                int tattooLevel = instance.TattooLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tattooLevel, dest);
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TattooLeveUp), instance.GetType());
            }
        }

        /// <summary>
        /// Reads field 1 into TattooLevel and keeps every other number as extension data. If field
        /// 1 appears more than once, the last value wins.
        /// </summary>
        private static global::Shark.GC_TattooLeveUp Read(global::Shark.GC_TattooLeveUp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TattooLeveUp();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TattooLeveUp) obj2;
                    }
                    // ReadInt32 decodes the varint written by WriteInt32 on the other side.
                    int num2 = source.ReadInt32();
                    instance.TattooLevel = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_TattooLeveUp();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_TattooLeveUp) obj3;
                    }
                    // Preserving unknown fields here lets Write emit them again after TattooLevel.
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                object obj4 = new global::Shark.GC_TattooLeveUp();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = (global::Shark.GC_TattooLeveUp) obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TeamApplicant. Its only field mapped here, RequestList, goes out as field
        /// number 4, one length-prefixed TeamMemberInfo sub-message per element under header byte
        /// 0x22, which is (4 &lt;&lt; 3) | 2.
        /// </summary>
        private static void Write(global::Shark.GC_TeamApplicant instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TeamApplicant)))
            {
                List<global::Shark.TeamMemberInfo> requestList = instance.RequestList;
                // A null RequestList and an empty one both produce no field-4 bytes.
                if (requestList != null)
                {
                    List<global::Shark.TeamMemberInfo>.Enumerator enumerator = requestList.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        global::Shark.TeamMemberInfo current = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        object obj2 = current;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                        // The element's own fields are produced by the TeamMemberInfo overload of
                        // Write, nested inside the sub-item opened just above.
                        Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeamApplicant), instance.GetType());
            }
        }

        /// <summary>
        /// Reads GC_TeamApplicant, where only field 4 is recognised, as repeated TeamMemberInfo
        /// sub-messages. Fields 1 to 3 and any other number are preserved as extension data.
        /// </summary>
        private static global::Shark.GC_TeamApplicant Read(global::Shark.GC_TeamApplicant instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 4)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TeamApplicant();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TeamApplicant) obj2;
                    }
                    List<global::Shark.TeamMemberInfo> requestList = instance.RequestList;
                    if (requestList == null)
                    {
                        requestList = new List<global::Shark.TeamMemberInfo>();
                    }
                    // Consecutive field-4 elements are read in one pass of the do/while loop. A
                    // field-4 run broken by another field re-enters this branch on a later turn of
                    // the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Shark.TeamMemberInfo> list2 = requestList;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element starts from null, so every TeamMemberInfo in the list is a
                        // distinct object.
                        global::Shark.TeamMemberInfo item = Read((global::Shark.TeamMemberInfo) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_TeamApplicant();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_TeamApplicant) obj3;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                object obj4 = new global::Shark.GC_TeamApplicant();
                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = (global::Shark.GC_TeamApplicant) obj4;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TeamFollow_Ret. LeaderObjId (1) and IsFlying (2) are always written. Each
        /// position coordinate is written only if its own Specified flag is set, so any subset of
        /// X, Y and Z can be sent.
        /// </summary>
        private static void Write(global::Shark.GC_TeamFollow_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TeamFollow_Ret)))
            {
                int leaderObjId = instance.LeaderObjId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(leaderObjId, dest);
                bool isFlying = instance.IsFlying;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // A boolean goes out as a one-byte varint, 0 or 1. For example, IsFlying true on
                // field 2 is 0x10 0x01.
                global::ProtoBuf.ProtoWriter.WriteBoolean(isFlying, dest);
                if (instance.PosXSpecified)
                {
                    float posX = instance.PosX;
                    // Coordinates use Fixed32: header 0x1D (field 3, type 5) plus the raw 4-byte
                    // little-endian float. Each present coordinate therefore costs exactly 5
                    // bytes, whatever its value.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(posX, dest);
                }
                if (instance.PosYSpecified)
                {
                    float posY = instance.PosY;
                    // Field 4 with wire type Fixed32 has header byte 0x25, and field 5 below has
                    // 0x2D.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(posY, dest);
                }
                if (instance.PosZSpecified)
                {
                    float posZ = instance.PosZ;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                    global::ProtoBuf.ProtoWriter.WriteSingle(posZ, dest);
                }
                // Extension data is appended after all known fields, in the same position as in
                // every other Write here.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeamFollow_Ret), instance.GetType());
            }
        }

        /// <summary>
        /// Reads GC_TeamFollow_Ret. Each coordinate field that arrives sets its Specified flag. An
        /// absent coordinate leaves both the value and its flag as they were on the supplied
        /// instance, or as constructed on a new one.
        /// </summary>
        private static global::Shark.GC_TeamFollow_Ret Read(global::Shark.GC_TeamFollow_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                // num3 is scratch shared by the three float fields.
                float num3;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj2;
                    }
                    num2 = source.ReadInt32();
                    instance.LeaderObjId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj3;
                    }
                    // ReadBoolean treats the decoded varint as true when it is non-zero.
                    bool flag = source.ReadBoolean();
                    instance.IsFlying = flag;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        object obj4 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj4;
                    }
                    // ReadSingle decodes the fixed-width float that Write emits. The flag is set
                    // next so that Write sends this coordinate back.
                    num3 = source.ReadSingle();
                    instance.PosX = num3;
                    instance.PosXSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        object obj5 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj5;
                    }
                    num3 = source.ReadSingle();
                    instance.PosY = num3;
                    instance.PosYSpecified = true;
                }
                else if (num == 5)
                {
                    if (instance == null)
                    {
                        object obj6 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj6;
                    }
                    num3 = source.ReadSingle();
                    instance.PosZ = num3;
                    instance.PosZSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        object obj7 = new global::Shark.GC_TeamFollow_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = (global::Shark.GC_TeamFollow_Ret) obj7;
                    }
                    // Field numbers other than 1 to 5 are retained as extension data.
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                object obj8 = new global::Shark.GC_TeamFollow_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
                instance = (global::Shark.GC_TeamFollow_Ret) obj8;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TeamInvite. UserName (1) is written only when non-null, UserGuid (2) and
        /// TeamId (3) are always written, and fields 4 to 10 are each written only when their
        /// Specified flag is set.
        /// </summary>
        private static void Write(global::Shark.GC_TeamInvite instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TeamInvite)))
            {
                string userName = instance.UserName;
                // UserName has no Specified flag, so null is the only thing that suppresses field
                // 1. An empty string is still written, as 0x0A 0x00.
                if (userName != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(userName, dest);
                }
                // UserGuid is sent even when 0, so a receiver always sees field 2. Negative values
                // take ten varint bytes.
                long userGuid = instance.UserGuid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(userGuid, dest);
                int teamId = instance.TeamId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(teamId, dest);
                // SenderGuid is the second 64-bit field. It uses header byte 0x20, which is (4 <<
                // 3) | 0.
                if (instance.SenderGuidSpecified)
                {
                    long senderGuid = instance.SenderGuid;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(senderGuid, dest);
                }
                if (instance.LevelSpecified)
                {
                    int level = instance.Level;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
                }
                if (instance.MenPaiSpecified)
                {
                    int menPai = instance.MenPai;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(menPai, dest);
                }
                // num5 to num8 are just per-field locals. Fields 7 to 10 follow the same optional
                // varint pattern as 5 and 6; for example, field 10 has header byte 0x50.
                if (instance.TeamTargetIdSpecified)
                {
                    int num5 = instance.TeamTargetId;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
                }
                if (instance.MinLimitSpecified)
                {
                    int num6 = instance.MinLimit;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
                }
                if (instance.MaxLimitSpecified)
                {
                    int num7 = instance.MaxLimit;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
                }
                if (instance.SexSpecified)
                {
                    int num8 = instance.Sex;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
                }
                // Retained unknown fields are emitted after field 10.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeamInvite), instance.GetType());
            }
        }

        /// <summary>
        /// Reads GC_TeamInvite through nested if/else branches on the field number. The nesting
        /// only scopes the shared locals: str for the string, num2 for the 64-bit fields and num3
        /// for the int fields. Each recognised number still maps to exactly one property.
        /// </summary>
        private static global::Shark.GC_TeamInvite Read(global::Shark.GC_TeamInvite instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TeamInvite();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TeamInvite) obj2;
                    }
                    // A null result leaves UserName untouched, and there is no Specified flag to
                    // set for field 1.
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.UserName = str;
                    }
                }
                else
                {
                    long num2;
                    if (num == 2)
                    {
                        if (instance == null)
                        {
                            object obj3 = new global::Shark.GC_TeamInvite();
                            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                            instance = (global::Shark.GC_TeamInvite) obj3;
                        }
                        // UserGuid and TeamId have no flags, so a missing field 2 or 3 leaves
                        // whatever value the instance already held.
                        num2 = source.ReadInt64();
                        instance.UserGuid = num2;
                    }
                    else
                    {
                        int num3;
                        if (num == 3)
                        {
                            if (instance == null)
                            {
                                object obj4 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                                instance = (global::Shark.GC_TeamInvite) obj4;
                            }
                            num3 = source.ReadInt32();
                            instance.TeamId = num3;
                        }
                        else if (num == 4)
                        {
                            if (instance == null)
                            {
                                object obj5 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                                instance = (global::Shark.GC_TeamInvite) obj5;
                            }
                            // num2 is reused for SenderGuid. The field counts as present for Write
                            // only once its flag is set on the next line.
                            num2 = source.ReadInt64();
                            instance.SenderGuid = num2;
                            instance.SenderGuidSpecified = true;
                        }
                        else if (num == 5)
                        {
                            if (instance == null)
                            {
                                object obj6 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                                instance = (global::Shark.GC_TeamInvite) obj6;
                            }
                            // Fields 5 to 10 all follow this pattern: read an int32 varint, store
                            // it, then mark it specified.
                            num3 = source.ReadInt32();
                            instance.Level = num3;
                            instance.LevelSpecified = true;
                        }
                        else if (num == 6)
                        {
                            if (instance == null)
                            {
                                object obj7 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                                instance = (global::Shark.GC_TeamInvite) obj7;
                            }
                            num3 = source.ReadInt32();
                            instance.MenPai = num3;
                            instance.MenPaiSpecified = true;
                        }
                        else if (num == 7)
                        {
                            if (instance == null)
                            {
                                object obj8 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
                                instance = (global::Shark.GC_TeamInvite) obj8;
                            }
                            num3 = source.ReadInt32();
                            instance.TeamTargetId = num3;
                            instance.TeamTargetIdSpecified = true;
                        }
                        else if (num == 8)
                        {
                            if (instance == null)
                            {
                                object obj9 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
                                instance = (global::Shark.GC_TeamInvite) obj9;
                            }
                            num3 = source.ReadInt32();
                            instance.MinLimit = num3;
                            instance.MinLimitSpecified = true;
                        }
                        else if (num == 9)
                        {
                            if (instance == null)
                            {
                                object obj10 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
                                instance = (global::Shark.GC_TeamInvite) obj10;
                            }
                            num3 = source.ReadInt32();
                            instance.MaxLimit = num3;
                            instance.MaxLimitSpecified = true;
                        }
                        else if (num == 10)
                        {
                            if (instance == null)
                            {
                                object obj11 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
                                instance = (global::Shark.GC_TeamInvite) obj11;
                            }
                            num3 = source.ReadInt32();
                            instance.Sex = num3;
                            instance.SexSpecified = true;
                        }
                        else
                        {
                            if (instance == null)
                            {
                                object obj12 = new global::Shark.GC_TeamInvite();
                                global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
                                instance = (global::Shark.GC_TeamInvite) obj12;
                            }
                            // Any field number outside 1 to 10 is kept as extension data.
                            source.AppendExtensionData(instance);
                        }
                    }
                }
            }
            // A message with no fields still yields a default GC_TeamInvite rather than null.
            if (instance == null)
            {
                object obj13 = new global::Shark.GC_TeamInvite();
                global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
                instance = (global::Shark.GC_TeamInvite) obj13;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TeamResult. Result (1) is always written. ParamBool (2), ParamLong (3) and
        /// ParamString (4) are each written only when flagged. ParamString also needs a non-null
        /// value, so a flagged null string is left out.
        /// </summary>
        private static void Write(global::Shark.GC_TeamResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TeamResult)))
            {
                int result = instance.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
                // ParamBool is optional, unlike the always-written booleans in the other messages
                // here, so false can be told apart from not sent.
                if (instance.ParamBoolSpecified)
                {
                    bool paramBool = instance.ParamBool;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(paramBool, dest);
                }
                if (instance.ParamLongSpecified)
                {
                    long paramLong = instance.ParamLong;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    // ParamLong uses 64-bit varint encoding, so negative values take ten bytes
                    // after the header 0x18.
                    global::ProtoBuf.ProtoWriter.WriteInt64(paramLong, dest);
                }
                if (instance.ParamStringSpecified)
                {
                    string paramString = instance.ParamString;
                    if (paramString != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(paramString, dest);
                    }
                }
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeamResult), instance.GetType());
            }
        }

        /// <summary>
        /// Reads GC_TeamResult. Any field that arrives marks its Specified flag, including
        /// ParamString when it is the empty string, so Write sends it back.
        /// </summary>
        private static global::Shark.GC_TeamResult Read(global::Shark.GC_TeamResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string str;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TeamResult();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TeamResult) obj2;
                    }
                    // Result has no flag. An absent field 1 keeps the value the instance already
                    // had.
                    int num2 = source.ReadInt32();
                    instance.Result = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_TeamResult();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_TeamResult) obj3;
                    }
                    // The boolean value and its flag are set together, so a received false is
                    // still written again by Write.
                    bool flag = source.ReadBoolean();
                    instance.ParamBool = flag;
                    instance.ParamBoolSpecified = true;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        object obj4 = new global::Shark.GC_TeamResult();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = (global::Shark.GC_TeamResult) obj4;
                    }
                    long num3 = source.ReadInt64();
                    instance.ParamLong = num3;
                    instance.ParamLongSpecified = true;
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        object obj5 = new global::Shark.GC_TeamResult();
                        global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = (global::Shark.GC_TeamResult) obj5;
                    }
                    // As elsewhere, a null string is not assigned, but receiving field 4 still
                    // sets the flag.
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.ParamString = str;
                    }
                    instance.ParamStringSpecified = true;
                }
                else
                {
                    if (instance == null)
                    {
                        object obj6 = new global::Shark.GC_TeamResult();
                        global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = (global::Shark.GC_TeamResult) obj6;
                    }
                    // Numbers other than 1 to 4 are kept as extension data.
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                object obj7 = new global::Shark.GC_TeamResult();
                global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                instance = (global::Shark.GC_TeamResult) obj7;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_TeamShipFly's two always-present fields: ObjId as a field 1 varint and Flying
        /// as a field 2 boolean. For example, ObjId 5 and Flying true give 0x08 0x05 0x10 0x01
        /// before any extension data.
        /// </summary>
        private static void Write(global::Shark.GC_TeamShipFly instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (object.ReferenceEquals(instance.GetType(), typeof(global::Shark.GC_TeamShipFly)))
            {
                int objId = instance.ObjId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
                bool flying = instance.Flying;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flying, dest);
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            else
            {
                ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeamShipFly), instance.GetType());
            }
        }

        /// <summary>
        /// Reads GC_TeamShipFly. Fields 1 and 2 have no Specified flags, so an absent field leaves
        /// the property at whatever value the instance already had.
        /// </summary>
        private static global::Shark.GC_TeamShipFly Read(global::Shark.GC_TeamShipFly instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        object obj2 = new global::Shark.GC_TeamShipFly();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = (global::Shark.GC_TeamShipFly) obj2;
                    }
                    // A repeated field 1 overwrites ObjId, so the last occurrence wins.
                    int num2 = source.ReadInt32();
                    instance.ObjId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        object obj3 = new global::Shark.GC_TeamShipFly();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = (global::Shark.GC_TeamShipFly) obj3;
                    }
                    bool flag = source.ReadBoolean();
                    instance.Flying = flag;
                }
                else
                {
                    if (instance == null)
                    {
                        object obj4 = new global::Shark.GC_TeamShipFly();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = (global::Shark.GC_TeamShipFly) obj4;
                    }
                    // Field numbers other than 1 and 2 are stored as extension data for a later
                    // Write.
                    source.AppendExtensionData(instance);
                }
            }
            // No fields at all still produces a default GC_TeamShipFly instead of null.
            if (instance == null)
            {
                object obj5 = new global::Shark.GC_TeamShipFly();
                global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                instance = (global::Shark.GC_TeamShipFly) obj5;
            }
            return instance;
        }
}
