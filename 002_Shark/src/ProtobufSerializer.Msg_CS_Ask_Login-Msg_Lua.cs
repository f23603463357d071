/*
 * Converts two message types to and from the protobuf wire format, using field-by-field reader and
 * writer calls. A login request's account, session, channel, platform, device, location, token and
 * SDK values are written as numbered fields, and a read loop fills them back in, creating the
 * object only once the first field arrives. Most strings are omitted when null. channelId, isYSDK
 * and ysdkLoginType are always written. Fields 30–37 of the login request, and every field of the
 * Lua message, are written only when their matching Specified flag is true. Unknown fields kept on
 * the object are appended after the known ones.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits the login request's fields in ascending field-number order, 1 through 37, into dest.
    /// Each field is a header, the field number shifted left by three and combined with the wire
    /// type, followed by the value. Because every field here is optional, a field that is left out
    /// is simply absent on the wire, and a reader keeps whatever value its object already had.
    /// </summary>
    private static void Write(Shark.Msg_CS_Ask_Login obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The field layout below matches exactly this type, so any object whose runtime type is a
        // subclass is rejected with an exception before anything is written to dest.
        if(obj.GetType() != typeof(Shark.Msg_CS_Ask_Login)) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.Msg_CS_Ask_Login), obj.GetType());}
        // The body runs once. Breaking on a null string skips both the header and the value
        // together, so the stream never gets a field header with no payload after it.
        while (true) // single-pass, we can "break" to exit early
        {
            string tmpVal0 = obj.strAccount;
            if(tmpVal0 == null) break;
            // Field 1 with the length-delimited String wire type encodes as the single tag byte
            // 0x0A (1 << 3 | 2 = 10), followed by the string's byte length and its bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal0, dest);
            break;
        }
        // Same single-pass null skip for field 2. An empty string is not null, so it is still
        // written, as a header plus a zero length.
        while (true)
        {
            string tmpVal1 = obj.sessionId;
            if(tmpVal1 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal1, dest);
            break;
        }
        // channelId is written unconditionally, with no default check, so a value of 0 still costs
        // two bytes (0x18 0x00). Example: 300 becomes tag 0x18 (3 << 3 | 0 = 24) followed by the
        // varint bytes 0xAC 0x02.
        int tmpVal20 = obj.channelId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal20, dest);
        // Fields 4 through 7 repeat the null-skipping string pattern, in order. A null leaves the
        // field off the wire entirely.
        while (true)
        {
            string tmpVal3 = obj.channelData;
            if(tmpVal3 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal3, dest);
            break;
        }
        while (true)
        {
            string tmpVal4 = obj.strSign;
            if(tmpVal4 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal4, dest);
            break;
        }
        while (true)
        {
            string tmpVal5 = obj.strGameId;
            if(tmpVal5 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal5, dest);
            break;
        }
        while (true)
        {
            string tmpVal6 = obj.strGameKey;
            if(tmpVal6 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal6, dest);
            break;
        }
        // The name tmpVal0 is reused here because each loop body is its own scope. The numbering
        // of these temporaries has no effect on which field is written.
        while (true) // single-pass, we can "break" to exit early
        {
            string tmpVal0 = obj.strPlatform;
            if(tmpVal0 == null) break;
            // Field 8 as a string gives tag byte 0x42 (8 << 3 | 2 = 66).
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal0, dest);
            break;
        }
        while (true)
        {
            string tmpVal1 = obj.platformId;
            if(tmpVal1 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal1, dest);
            break;
        }
        while (true)
        {
            string tmpVal2 = obj.platformName;
            if(tmpVal2 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal2, dest);
            break;
        }
        // channelId2 is a string field, separate from the int channelId in field 3.
        while (true)
        {
            string tmpVal3 = obj.channelId2;
            if(tmpVal3 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal3, dest);
            break;
        }
        while (true)
        {
            string tmpVal4 = obj.channelName;
            if(tmpVal4 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal4, dest);
            break;
        }
        while (true)
        {
            string tmpVal5 = obj.deviceId;
            if(tmpVal5 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal5, dest);
            break;
        }
        while (true)
        {
            string tmpVal6 = obj.deviceName;
            if(tmpVal6 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal6, dest);
            break;
        }
        // Field 15 is the last field number whose String tag fits in one byte: 15 << 3 | 2 = 122,
        // which is below 128.
        while (true)
        {
            string tmpVal7 = obj.provinceId;
            if(tmpVal7 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal7, dest);
            break;
        }
        while (true)
        {
            string tmpVal8 = obj.provinceName;
            if(tmpVal8 == null) break;
            // From field 16 onward the tag no longer fits in seven bits and takes two varint
            // bytes. Example: 16 << 3 | 2 = 130 encodes as 0x82 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal8, dest);
            break;
        }
        while (true)
        {
            string tmpVal9 = obj.cityId;
            if(tmpVal9 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal9, dest);
            break;
        }
        while (true)
        {
            string tmpVal10 = obj.cityName;
            if(tmpVal10 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal10, dest);
            break;
        }
        // Fields 19 and 20 follow the same null-skip rule as the earlier strings.
        while (true) // single-pass, we can "break" to exit early
        {
            string tmpVal0 = obj.token;
            if(tmpVal0 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal0, dest);
            break;
        }
        while (true)
        {
            string tmpVal1 = obj.verifyUrl;
            if(tmpVal1 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal1, dest);
            break;
        }
        // isYSDK is always written, even when false, as a varint 0 or 1. A reader therefore always
        // sees an explicit value for field 21 from this writer.
        bool tmpVal21 = obj.isYSDK;
        // The tag for field 21 with the Variant wire type is 168 (21 << 3), which encodes as the
        // two bytes 0xA8 0x01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmpVal21, dest);
        while (true)
        {
            string tmpVal7 = obj.pf;
            if(tmpVal7 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal7, dest);
            break;
        }
        while (true)
        {
            string tmpVal8 = obj.pfKey;
            if(tmpVal8 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal8, dest);
            break;
        }
        // ysdkLoginType is written unconditionally as a plain int32 varint. Under standard
        // protobuf int32 encoding, a negative value is sign-extended and takes ten bytes, while 0
        // through 127 take one.
        int tmpVal22 = obj.ysdkLoginType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal22, dest);
        // Fields 25 through 29 are string fields written only when non-null. No Specified flag is
        // consulted for them.
        while (true)
        {
            string tmpVal10 = obj.MacAddress;
            if(tmpVal10 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal10, dest);
            break;
        }
        while (true) // single-pass, we can "break" to exit early
        {
            string tmpVal0 = obj.IMEI;
            if(tmpVal0 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal0, dest);
            break;
        }
        while (true)
        {
            string tmpVal1 = obj.DeviceSN;
            if(tmpVal1 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal1, dest);
            break;
        }
        while (true)
        {
            string tmpVal2 = obj.IDFA;
            if(tmpVal2 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal2, dest);
            break;
        }
        while (true)
        {
            string tmpVal3 = obj.accessToken;
            if(tmpVal3 == null) break;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmpVal3, dest);
            break;
        }
        // From field 30 on, a value is emitted only when its Specified flag is true. For the
        // string fields, the value must also be non-null, so a set flag with a null string still
        // writes nothing.
        if(obj.timeSpecified)
        {
            while (true)
            {
                string tmpVal6 = obj.time;
                if(tmpVal6 == null) break;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpVal6, dest);
                break;
            }
        }
        // sdkUserId follows the same two conditions as time: the flag must be set and the string
        // must be non-null.
        if(obj.sdkUserIdSpecified)
        {
            while (true)
            {
                string tmpVal7 = obj.sdkUserId;
                if(tmpVal7 == null) break;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpVal7, dest);
                break;
            }
        }
        if(obj.OAIDSpecified)
        {
            while (true)
            {
                string tmpVal8 = obj.OAID;
                if(tmpVal8 == null) break;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpVal8, dest);
                break;
            }
        }
        // UnderAge is an int, so only its flag decides whether it is written. When the flag is
        // set, a value of 0 is still emitted as the two-byte tag 0x88 0x02 plus the byte 0x00.
        if(obj.UnderAgeSpecified)
        {
            int tmpVal9 = obj.UnderAge;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal9, dest);
        }
        if(obj.UmidSpecified)
        {
            while (true)
            {
                string tmpVal10 = obj.Umid;
                if(tmpVal10 == null) break;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpVal10, dest);
                break;
            }
        }
        // zxpi is gated by zxpiSpecified and by a null check, like the other optional strings in
        // this range.
        if(obj.zxpiSpecified)
        {
            while (true)
            {
                string tmpVal0 = obj.zxpi;
                if(tmpVal0 == null) break;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpVal0, dest);
                break;
            }
        }
        // ustp and aosARMType are int fields that are written whenever their flags are set,
        // whatever their values.
        if(obj.ustpSpecified)
        {
            int tmpVal1 = obj.ustp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal1, dest);
        }
        if(obj.aosARMTypeSpecified)
        {
            int tmpVal6 = obj.aosARMType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal6, dest);
        }
        // Unknown fields that were stored on the object during an earlier Read are copied to the
        // end of the output, after field 37. This lets a read-then-write round trip keep fields
        // this code does not name.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes fields from source into obj, or into a new instance if obj is null. The method
    /// merges rather than replacing: fields absent from the stream keep the values obj already had.
    /// It returns the populated object.
    /// </summary>
    private static Shark.Msg_CS_Ask_Login Read(Shark.Msg_CS_Ask_Login obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or stream
        // ends. That value ends the loop, so field order on the wire does not matter.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // One string temporary is shared by every string case. It is overwritten before each
            // use.
            string tmpVal0;
            switch (num)
            {
                case 1:
                    // The instance is created lazily, the first time any field arrives, and is
                    // passed to NoteObject so the reader knows about it. Each case repeats this
                    // check because any field number can come first.
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    // A null result leaves strAccount untouched instead of clearing it, so a
                    // previous value on a reused obj survives.
                    if(tmpVal0 != null) {obj.strAccount = tmpVal0;}
                    continue;
                case 2:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.sessionId = tmpVal0;}
                    continue;
                case 3:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    // Int fields are assigned without a check. If field 3 appears twice in the
                    // stream, the later value wins, for example 5 then 9 leaves channelId at 9.
                    int tmpVal1 = source.ReadInt32();
                    obj.channelId = tmpVal1;
                    continue;
                case 4:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.channelData = tmpVal0;}
                    continue;
                case 5:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.strSign = tmpVal0;}
                    continue;
                case 6:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.strGameId = tmpVal0;}
                    continue;
                case 7:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.strGameKey = tmpVal0;}
                    continue;
                case 8:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.strPlatform = tmpVal0;}
                    continue;
                case 9:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.platformId = tmpVal0;}
                    continue;
                case 10:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.platformName = tmpVal0;}
                    continue;
                case 11:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.channelId2 = tmpVal0;}
                    continue;
                case 12:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.channelName = tmpVal0;}
                    continue;
                case 13:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.deviceId = tmpVal0;}
                    continue;
                case 14:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.deviceName = tmpVal0;}
                    continue;
                case 15:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.provinceId = tmpVal0;}
                    continue;
                case 16:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.provinceName = tmpVal0;}
                    continue;
                case 17:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.cityId = tmpVal0;}
                    continue;
                case 18:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.cityName = tmpVal0;}
                    continue;
                case 19:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.token = tmpVal0;}
                    continue;
                case 20:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.verifyUrl = tmpVal0;}
                    continue;
                case 21:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    // The boolean is assigned directly, so an explicit false on the wire does
                    // overwrite a true already on obj.
                    bool tmpVal10 = source.ReadBoolean();
                    obj.isYSDK = tmpVal10;
                    continue;
                case 22:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.pf = tmpVal0;}
                    continue;
                case 23:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.pfKey = tmpVal0;}
                    continue;
                case 24:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    // ysdkLoginType is read as an int32 and assigned as is, matching the
                    // unconditional write of field 24.
                    int tmpVal20 = source.ReadInt32();
                    obj.ysdkLoginType = tmpVal20;
                    continue;
                case 25:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.MacAddress = tmpVal0;}
                    continue;
                case 26:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.IMEI = tmpVal0;}
                    continue;
                case 27:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.DeviceSN = tmpVal0;}
                    continue;
                case 28:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.IDFA = tmpVal0;}
                    continue;
                case 29:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null) {obj.accessToken = tmpVal0;}
                    continue;
                case 30:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    // The string is stored only when it is non-null, but timeSpecified is set to
                    // true either way. Receiving field 30 at all marks it as specified.
                    if(tmpVal0 != null)
                    {
                        obj.time = tmpVal0;
                    }
                    obj.timeSpecified = true;
                    continue;
                case 31:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null)
                    {
                        obj.sdkUserId = tmpVal0;
                    }
                    // Same rule as field 30: receiving field 31 sets sdkUserIdSpecified, even if
                    // no string value was assigned.
                    obj.sdkUserIdSpecified = true;
                    continue;
                case 32:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null)
                    {
                        obj.OAID = tmpVal0;
                    }
                    obj.OAIDSpecified = true;
                    continue;
                case 33:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    // Reading field 33 both stores the int and raises UnderAgeSpecified, so
                    // writing the object again emits field 33 with the same value.
                    int tmpVal11 = source.ReadInt32();
                    obj.UnderAge = tmpVal11;
                    obj.UnderAgeSpecified = true;
                    continue;
                case 34:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null)
                    {
                        obj.Umid = tmpVal0;
                    }
                    // Same rule for field 34: UmidSpecified is set whenever field 34 is read.
                    obj.UmidSpecified = true;
                    continue;
                case 35:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    tmpVal0 = source.ReadString();
                    if(tmpVal0 != null)
                    {
                        obj.zxpi = tmpVal0;
                    }
                    obj.zxpiSpecified = true;
                    continue;
                case 36:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    // ustp and aosARMType pair the value with its flag the same way. Fields 36 and
                    // 37 therefore round-trip as long as they are present on the wire.
                    int tmpVal21 = source.ReadInt32();
                    obj.ustp = tmpVal21;
                    obj.ustpSpecified = true;
                    continue;
                case 37:
                    if (obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
                    int tmpVal31 = source.ReadInt32();
                    obj.aosARMType = tmpVal31;
                    obj.aosARMTypeSpecified = true;
                    continue;
            }
            // A field number that none of the cases handle reaches this point. The object is still
            // created if needed, and the unknown field's data is kept on it, to be re-emitted by
            // the AppendExtensionData call in Write.
            if(obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
            source.AppendExtensionData(obj);
        }
        // If the stream held no fields at all and the caller passed null, a new empty instance is
        // still created here. The return value is therefore never null.
        if(obj == null) {global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.Msg_CS_Ask_Login(), source);}
        return obj;
    }
    /// <summary>
    /// Writes the Lua message as thirteen int32 varint fields, numbered 1 to 13. Each field is
    /// included only when its own Specified flag is true, so an object with all flags false
    /// produces nothing except its extension data.
    /// </summary>
    private static void Write(Shark.Msg_Lua obj, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the login request, any runtime type other than exactly Shark.Msg_Lua is rejected
        // with an exception before any output is written.
        if(obj.GetType() != typeof(Shark.Msg_Lua)) {global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.Msg_Lua), obj.GetType());}
        // The flag alone decides whether field 1 is written. A flagged value of 0 is still emitted
        // as 0x08 0x00, while an unflagged nonzero value is dropped.
        if(obj.nParam1Specified)
        {
            int tmpVal0 = obj.nParam1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal0, dest);
        }
        if(obj.nParam2Specified)
        {
            int tmpVal1 = obj.nParam2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal1, dest);
        }
        if(obj.nParam3Specified)
        {
            int tmpVal2 = obj.nParam3;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal2, dest);
        }
        // nParam4 through nParam10 follow the same flag-gated pattern, for field numbers 4 to 10.
        if(obj.nParam4Specified)
        {
            int tmpVal3 = obj.nParam4;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal3, dest);
        }
        if(obj.nParam5Specified)
        {
            int tmpVal4 = obj.nParam5;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal4, dest);
        }
        if(obj.nParam6Specified)
        {
            int tmpVal5 = obj.nParam6;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal5, dest);
        }
        if(obj.nParam7Specified)
        {
            int tmpVal6 = obj.nParam7;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal6, dest);
        }
        if(obj.nParam8Specified)
        {
            int tmpVal7 = obj.nParam8;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal7, dest);
        }
        if(obj.nParam9Specified)
        {
            int tmpVal8 = obj.nParam9;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal8, dest);
        }
        if(obj.nParam10Specified)
        {
            int tmpVal9 = obj.nParam10;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal9, dest);
        }
        // strParam1 holds an int and is written with the Variant wire type under field 11, exactly
        // like the nParam fields. The tag byte is 0x58 (11 << 3 = 88).
        if(obj.strParam1Specified)
        {
            int tmpVal10 = obj.strParam1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal10, dest);
        }
        if(obj.strParam2Specified)
        {
            int tmpVal11 = obj.strParam2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal11, dest);
        }
        // Field 13's tag is 104 (13 << 3), which still fits in a single varint byte.
        if(obj.strParam3Specified)
        {
            int tmpVal12 = obj.strParam3;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpVal12, dest);
        }
        // Any unknown fields attached to this object are appended after field 13, as in the login
        // writer.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
