public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
private static void Write(global::Shark.GC_YuanBaoInvest_Ret obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_YuanBaoInvest_Ret);
    // Compares the exact runtime type by reference, so an instance of a derived class makes
    // ThrowUnexpectedSubtype throw instead of being written with only the base fields.
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_YuanBaoInvest_Ret typed = (global::Shark.GC_YuanBaoInvest_Ret)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    #region field=RetType
    int num1 = typed.RetType;
    // RetType has no Specified flag, so it is written on every call, zero included; field 1 with
    // wire type Variant gives the header byte (1<<3)|0 = 0x08, so RetType 5 is encoded as 08 05.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    #endregion
    // Writes any unknown fields that the matching Read kept through AppendExtensionData, so fields
    // this model does not know survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_YuanBaoInvest_Ret Read(global::Shark.GC_YuanBaoInvest_Ret obj, global::ProtoBuf.ProtoReader source)
{
    // A null obj means the caller wants a fresh instance; it is registered with the reader through
    // NoteObject as soon as it exists, before any field is read into it.
    if(obj == null) { obj = new global::Shark.GC_YuanBaoInvest_Ret(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_YuanBaoInvest_Ret typed = (global::Shark.GC_YuanBaoInvest_Ret)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which ends
    // the loop; fields may arrive in any order, and a repeated scalar field simply overwrites, so
    // the last value read wins.
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: RetType
        case 1:
            int num1 = reader.ReadInt32();
            typed.RetType = num1;
            break;
        #endregion
        default:
            // Field numbers without a case are stored as extension data on the object, not
            // dropped, so the Write above can emit them again.
            reader.AppendExtensionData(typed);
            break;
        }
    }
	// The returned object is the one passed in whenever obj was non-null, so callers can merge new
	// data into an existing message, and fields absent from the input keep their earlier values.
	return obj;
}

private static void Write(global::Shark.GC_YuanShenGetExp obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_YuanShenGetExp);
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_YuanShenGetExp typed = (global::Shark.GC_YuanShenGetExp)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    #region field=Exp
    // Exp is an int64 written as a plain varint; a negative value always takes the full 10 bytes,
    // while for example 300 takes two (AC 02 after the 0x08 header).
    long num1 = typed.Exp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
    #endregion
    #region field=Type
    int num2 = typed.Type;
    // Field 2 as a varint gives the header 0x10; Type, like Exp, has no Specified flag and is
    // always emitted.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    #endregion
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_YuanShenGetExp Read(global::Shark.GC_YuanShenGetExp obj, global::ProtoBuf.ProtoReader source)
{
    if(obj == null) { obj = new global::Shark.GC_YuanShenGetExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_YuanShenGetExp typed = (global::Shark.GC_YuanShenGetExp)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    // Same decode loop as in the other Read methods: any field order is accepted, and the last
    // occurrence of a scalar wins.
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: Exp
        case 1:
            // Matches the WriteInt64 above; reading with a narrower method would not match how the
            // value was encoded.
            long num1 = reader.ReadInt64();
            typed.Exp = num1;
            break;
        #endregion
        #region field=2: Type
        case 2:
            int num2 = reader.ReadInt32();
            typed.Type = num2;
            break;
        #endregion
        default:
            reader.AppendExtensionData(typed);
            break;
        }
    }
	return obj;
}

private static void Write(global::Shark.GC_YuanShenLevelUp_Ret obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_YuanShenLevelUp_Ret);
    // The exact-type check again: a derived instance is rejected rather than written in part.
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_YuanShenLevelUp_Ret typed = (global::Shark.GC_YuanShenLevelUp_Ret)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    #region field=Level
    // Level and Exp are both written on every call, in field-number order 1 then 2, which is the
    // order a protobuf encoder conventionally uses.
    int num1 = typed.Level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    #endregion
    #region field=Exp
    long num2 = typed.Exp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
    #endregion
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_YuanShenLevelUp_Ret Read(global::Shark.GC_YuanShenLevelUp_Ret obj, global::ProtoBuf.ProtoReader source)
{
    if(obj == null) { obj = new global::Shark.GC_YuanShenLevelUp_Ret(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_YuanShenLevelUp_Ret typed = (global::Shark.GC_YuanShenLevelUp_Ret)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: Level
        case 1:
            int num1 = reader.ReadInt32();
            typed.Level = num1;
            break;
        #endregion
        #region field=2: Exp
        case 2:
            // Exp is read as int64 in both this message and GC_YuanShenGetExp; the two types share
            // the field name but have their own methods.
            long num2 = reader.ReadInt64();
            typed.Exp = num2;
            break;
        #endregion
        default:
            reader.AppendExtensionData(typed);
            break;
        }
    }
	return obj;
}

private static void Write(global::Shark.GC_YueKa_Ret obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_YueKa_Ret);
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_YueKa_Ret typed = (global::Shark.GC_YueKa_Ret)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    #region field=RetType
    int num1 = typed.RetType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    #endregion
    // Only this optional field depends on YueKaStageSpecified: when the flag is false the field is
    // left out, and a reader then leaves YueKaStage at its default with the flag still false, so
    // "not sent" stays distinct from a sent zero.
    if(typed.YueKaStageSpecified)
    {
        #region field=YueKaStage
        long num2 = typed.YueKaStage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        #endregion
    }
    if(typed.IsMergeTouZiSpecified)
    {
        #region field=IsMergeTouZi
        bool num3 = typed.IsMergeTouZi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        // A bool goes out as a varint 0 or 1, so IsMergeTouZi true under field 3 is encoded as 18
        // 01.
        global::ProtoBuf.ProtoWriter.WriteBoolean(num3, writer);
        #endregion
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_YueKa_Ret Read(global::Shark.GC_YueKa_Ret obj, global::ProtoBuf.ProtoReader source)
{
    if(obj == null) { obj = new global::Shark.GC_YueKa_Ret(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_YueKa_Ret typed = (global::Shark.GC_YueKa_Ret)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: RetType
        case 1:
            int num1 = reader.ReadInt32();
            typed.RetType = num1;
            break;
        #endregion
        #region field=2: YueKaStage
        case 2:
            long num2 = reader.ReadInt64();
            typed.YueKaStage = num2;
            // Setting the flag alongside the value means writing the object again emits field 2,
            // even when the value read was 0.
            typed.YueKaStageSpecified = true;
            break;
        #endregion
        #region field=3: IsMergeTouZi
        case 3:
            bool num3 = reader.ReadBoolean();
            typed.IsMergeTouZi = num3;
            // As with YueKaStage, the flag records that field 3 was present on the wire,
            // independent of whether it was true or false.
            typed.IsMergeTouZiSpecified = true;
            break;
        #endregion
        default:
            reader.AppendExtensionData(typed);
            break;
        }
    }
	return obj;
}

private static void Write(global::Shark.GC_YunGou_Ret obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_YunGou_Ret);
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_YunGou_Ret typed = (global::Shark.GC_YunGou_Ret)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    #region field=OptType
    // OptType and the later CurPeriod, LastYunGouRefreshTime and CurDayIsEnd are written
    // unconditionally; the other scalars here depend on their Specified flags.
    int num1 = typed.OptType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
    #endregion
    if(typed.JoinCountSpecified)
    {
        #region field=JoinCount
        int num2 = typed.JoinCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        #endregion
    }
    if(typed.YunGouTotalCountSpecified)
    {
        #region field=YunGouTotalCount
        int num3 = typed.YunGouTotalCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        #endregion
    }
    // A null list writes nothing, and so does an empty list because the loop runs zero times; a
    // reader therefore cannot tell the two cases apart.
    if(typed.NameList != null)
    {
        #region field=NameList
        global::System.Collections.Generic.List<string> list4 = typed.NameList;
        if(list4 != null)
        {
            foreach(string item in list4)
            {
                // Each string gets its own header rather than a packed block: (4<<3)|2 = 0x22, so
                // ["a","b"] becomes 22 01 61 22 01 62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(item, writer);
            }
        }
        #endregion
    }
    if(typed.BigGiftWinners != null)
    {
        #region field=BigGiftWinners
        global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list5 = typed.BigGiftWinners;
        if(list5 != null)
        {
            foreach(global::Shark.SMDYunGouPlayerData item in list5)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so its length prefix can
                // be written; the token must go to the matching EndSubItem, and nested calls must
                // close in reverse order of opening.
                global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type sends this to the SMDYunGouPlayerData
                // overload of Write in this partial class, which writes the player data inside the
                // open sub-item.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
            }
        }
        #endregion
    }
    if(typed.MySelfGiftData != null)
    {
        #region field=MySelfGiftData
        global::Shark.SMDYunGouPlayerData value7 = typed.MySelfGiftData;
        if(value7 != null)
        {
            // A single nested message under field 6, header (6<<3)|2 = 0x32, written only when
            // MySelfGiftData is non-null.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(value7, writer);
            Write(value7, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token8, writer);
        }
        #endregion
    }
    if(typed.IsGetSuccessSpecified)
    {
        #region field=IsGetSuccess
        bool num9 = typed.IsGetSuccess;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(num9, writer);
        #endregion
    }
    if(typed.LastTotalCountSpecified)
    {
        #region field=LastTotalCount
        int num10 = typed.LastTotalCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
        #endregion
    }
    #region field=CurPeriod
    // CurPeriod has no Specified flag, so a 0 is still emitted as 48 00 (field 9 varint header 72
    // = 0x48).
    int num11 = typed.CurPeriod;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
    #endregion
    #region field=LastYunGouRefreshTime
    int num12 = typed.LastYunGouRefreshTime;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
    #endregion
    #region field=CurDayIsEnd
    bool num13 = typed.CurDayIsEnd;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(num13, writer);
    #endregion
    if(typed.WinColorEggList != null)
    {
        #region field=WinColorEggList
        global::System.Collections.Generic.List<int> list14 = typed.WinColorEggList;
        if(list14 != null)
        {
            foreach(int item in list14)
            {
                // Integer lists are written unpacked, one header per element: field 12 varint
                // gives the header 0x60, so [1, 2] becomes 60 01 60 02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        #endregion
    }
    if(typed.OwnColorEggList != null)
    {
        #region field=OwnColorEggList
        global::System.Collections.Generic.List<int> list15 = typed.OwnColorEggList;
        if(list15 != null)
        {
            foreach(int item in list15)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        #endregion
    }
    if(typed.CcurBuySuperList != null)
    {
        #region field=CcurBuySuperList
        global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list16 = typed.CcurBuySuperList;
        if(list16 != null)
        {
            foreach(global::Shark.SMDYunGouPlayerData item in list16)
            {
                // Same nested-message pattern as BigGiftWinners, under field 14 with the header
                // (14<<3)|2 = 0x72.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token17, writer);
            }
        }
        #endregion
    }
    if(typed.LastBuySuperList != null)
    {
        #region field=LastBuySuperList
        global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list18 = typed.LastBuySuperList;
        if(list18 != null)
        {
            foreach(global::Shark.SMDYunGouPlayerData item in list18)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token19, writer);
            }
        }
        #endregion
    }
    if(typed.BuySuperCountSpecified)
    {
        #region field=BuySuperCount
        int num20 = typed.BuySuperCount;
        // Field numbers from 16 up need a two-byte header: 16<<3 = 128 is encoded as the varint 80
        // 01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num20, writer);
        #endregion
    }
    // Extension data comes after all known fields, so any unknown fields follow field 16 in the
    // output.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_YunGou_Ret Read(global::Shark.GC_YunGou_Ret obj, global::ProtoBuf.ProtoReader source)
{
    if(obj == null) { obj = new global::Shark.GC_YunGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_YunGou_Ret typed = (global::Shark.GC_YunGou_Ret)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: OptType
        case 1:
            int num1 = reader.ReadInt32();
            typed.OptType = num1;
            break;
        #endregion
        #region field=2: JoinCount
        case 2:
            int num2 = reader.ReadInt32();
            typed.JoinCount = num2;
            typed.JoinCountSpecified = true;
            break;
        #endregion
        #region field=3: YunGouTotalCount
        case 3:
            int num3 = reader.ReadInt32();
            typed.YunGouTotalCount = num3;
            typed.YunGouTotalCountSpecified = true;
            break;
        #endregion
        #region field=4: NameList
        case 4:
            // Decoded strings are appended to whatever NameList already holds, so reading into an
            // existing object adds to its list instead of replacing it.
            global::System.Collections.Generic.List<string> list4 = typed.NameList;
            if (list4 == null)
            {
                list4 = new global::System.Collections.Generic.List<string>();
            }
            // The header of the first element was already read by the outer loop, so the body runs
            // before TryReadFieldHeader; that call consumes the next header only when it has the
            // same field number, and otherwise leaves it for ReadFieldHeader in the outer loop.
            do
            {
                list4.Add(reader.ReadString());
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        #endregion
        #region field=5: BigGiftWinners
        case 5:
            global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list5 = typed.BigGiftWinners;
            if (list5 == null)
            {
                list5 = new global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData>();
            }
            do
            {
                global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list21 = list5;
                // Each element is a length-delimited sub-item; StartSubItem limits the reader to
                // that length, so the inner Read stops at the element's end, not the message's.
                global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The null cast picks the SMDYunGouPlayerData overload and makes that Read create
                // a fresh element instead of merging into an existing one.
                global::Shark.SMDYunGouPlayerData item = Read((global::Shark.SMDYunGouPlayerData)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token22, reader);
                list21.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        #endregion
        #region field=6: MySelfGiftData
        case 6:
            // Unlike the list elements, the current MySelfGiftData is passed in, so a second field
            // 6 on the wire merges into the object already present.
            global::Shark.SMDYunGouPlayerData obj6 = typed.MySelfGiftData;
            global::ProtoBuf.SubItemToken token24 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            obj6 = Read(obj6, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token24, reader);
            global::Shark.SMDYunGouPlayerData value6 = obj6;
            // The property is assigned only when the inner Read returned a non-null object; when
            // the existing value was passed in, this writes back that same instance.
            if (value6 != null) typed.MySelfGiftData = value6;
            break;
        #endregion
        #region field=7: IsGetSuccess
        case 7:
            bool num7 = reader.ReadBoolean();
            typed.IsGetSuccess = num7;
            typed.IsGetSuccessSpecified = true;
            break;
        #endregion
        #region field=8: LastTotalCount
        case 8:
            int num8 = reader.ReadInt32();
            typed.LastTotalCount = num8;
            typed.LastTotalCountSpecified = true;
            break;
        #endregion
        #region field=9: CurPeriod
        case 9:
            // No Specified flag is set for CurPeriod, which matches the Write that always emits
            // it.
            int num9 = reader.ReadInt32();
            typed.CurPeriod = num9;
            break;
        #endregion
        #region field=10: LastYunGouRefreshTime
        case 10:
            int num10 = reader.ReadInt32();
            typed.LastYunGouRefreshTime = num10;
            break;
        #endregion
        #region field=11: CurDayIsEnd
        case 11:
            bool num11 = reader.ReadBoolean();
            typed.CurDayIsEnd = num11;
            break;
        #endregion
        #region field=12: WinColorEggList
        case 12:
            global::System.Collections.Generic.List<int> list12 = typed.WinColorEggList;
            if (list12 == null)
            {
                list12 = new global::System.Collections.Generic.List<int>();
            }
            // Accepts both encodings: a Variant wire type means one unpacked value per header,
            // while String means a packed, length-prefixed block of varints.
            if(reader.WireType != global::ProtoBuf.WireType.String)
            {
                do
                {
                    list12.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                global::ProtoBuf.SubItemToken token25 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // HasSubValue is true until the sub-item's length is used up; a packed [1,2,3]
                // arrives as 62 03 01 02 03 (header (12<<3)|2 = 0x62, length 3) and adds three
                // items.
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                    list12.Add(reader.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token25, reader);
            }
            break;
        #endregion
        #region field=13: OwnColorEggList
        case 13:
            global::System.Collections.Generic.List<int> list13 = typed.OwnColorEggList;
            if (list13 == null)
            {
                list13 = new global::System.Collections.Generic.List<int>();
            }
            // Same packed or unpacked choice as WinColorEggList; Write always produces the
            // unpacked form, but packed input from other encoders is also read.
            if(reader.WireType != global::ProtoBuf.WireType.String)
            {
                do
                {
                    list13.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                global::ProtoBuf.SubItemToken token26 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                    list13.Add(reader.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token26, reader);
            }
            break;
        #endregion
        #region field=14: CcurBuySuperList
        case 14:
            global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list14 = typed.CcurBuySuperList;
            if (list14 == null)
            {
                list14 = new global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData>();
            }
            do
            {
                global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list27 = list14;
                global::ProtoBuf.SubItemToken token28 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Like BigGiftWinners, each element read is a new SMDYunGouPlayerData that is
                // appended, never merged.
                global::Shark.SMDYunGouPlayerData item = Read((global::Shark.SMDYunGouPlayerData)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token28, reader);
                list27.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        #endregion
        #region field=15: LastBuySuperList
        case 15:
            global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list15 = typed.LastBuySuperList;
            if (list15 == null)
            {
                list15 = new global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData>();
            }
            do
            {
                global::System.Collections.Generic.List<global::Shark.SMDYunGouPlayerData> list29 = list15;
                global::ProtoBuf.SubItemToken token30 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Field 15 uses the same per-element sub-item handling as fields 5 and 14.
                global::Shark.SMDYunGouPlayerData item = Read((global::Shark.SMDYunGouPlayerData)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token30, reader);
                list29.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        #endregion
        #region field=16: BuySuperCount
        case 16:
            int num16 = reader.ReadInt32();
            typed.BuySuperCount = num16;
            // The flag makes a later Write emit BuySuperCount again, using the two-byte header 80
            // 01.
            typed.BuySuperCountSpecified = true;
            break;
        #endregion
        default:
            reader.AppendExtensionData(typed);
            break;
        }
    }
	return obj;
}

private static void Write(global::Shark.GC_ZhanDouLibao_Ret obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_ZhanDouLibao_Ret);
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_ZhanDouLibao_Ret typed = (global::Shark.GC_ZhanDouLibao_Ret)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    // rewardStatus is the only known field; a null or empty list leaves only extension data in the
    // output, which may be nothing at all.
    if(typed.rewardStatus != null)
    {
        #region field=rewardStatus
        global::System.Collections.Generic.List<int> list1 = typed.rewardStatus;
        if(list1 != null)
        {
            foreach(int item in list1)
            {
                // Unpacked again: each status gets its own 0x08 header, so [0, 3] becomes 08 00 08
                // 03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        #endregion
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}

private static global::Shark.GC_ZhanDouLibao_Ret Read(global::Shark.GC_ZhanDouLibao_Ret obj, global::ProtoBuf.ProtoReader source)
{
    if(obj == null) { obj = new global::Shark.GC_ZhanDouLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
    global::Shark.GC_ZhanDouLibao_Ret typed = (global::Shark.GC_ZhanDouLibao_Ret)obj;
    int fieldNumber;
    global::ProtoBuf.ProtoReader reader = source;
    
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    {
        switch(fieldNumber)
        {
        #region field=1: rewardStatus
        case 1:
            global::System.Collections.Generic.List<int> list1 = typed.rewardStatus;
            if (list1 == null)
            {
                list1 = new global::System.Collections.Generic.List<int>();
            }
            // Either wire form is accepted here as well, so input from an encoder that packs
            // repeated int32 fields still decodes.
            if(reader.WireType != global::ProtoBuf.WireType.String)
            {
                do
                {
                    list1.Add(reader.ReadInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                // The packed block is read until HasSubValue reports that its length prefix is
                // used up, then EndSubItem moves the reader past it.
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                    list1.Add(reader.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            }
            break;
        #endregion
        default:
            // Unknown field numbers are kept on the object in the same way as in the other Read
            // methods.
            reader.AppendExtensionData(typed);
            break;
        }
    }
	return obj;
}

private static void Write(global::Shark.GC_ZhanJiaMakeOrPractice obj, global::ProtoBuf.ProtoWriter dest)
{
    global::System.Type expected = typeof(global::Shark.GC_ZhanJiaMakeOrPractice);
    if((object)obj.GetType() != (object)expected) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
    global::Shark.GC_ZhanJiaMakeOrPractice typed = (global::Shark.GC_ZhanJiaMakeOrPractice)obj;
    global::ProtoBuf.ProtoWriter writer = dest;
    
    // Every scalar field of this message depends on its Specified flag, so an object with all
    // flags false and a null LevelData writes only its extension data.
    if(typed.TypeSpecified)
    {
        #region field=Type
        int num1 = typed.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        #endregion
    }
    if(typed.CurrIntegralSpecified)
    {
        #region field=CurrIntegral
        // CurrIntegral is int64 under field 2 (header 0x10); negative values take 10 bytes.
        long num2 = typed.CurrIntegral;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        #endregion
    }
    if(typed.LevelData != null)
    {
        #region field=LevelData
        global::Shark.SMDLevelData value3 = typed.LevelData;
        if(value3 != null)
        {
            // LevelData is nested under field 3 with the header (3<<3)|2 = 0x1A and is written
            // through the SMDLevelData overload of Write inside a length-prefixed sub-item.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(value3, writer);
            Write(value3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
        }
        #endregion
    }
    if(typed.IsLevelUpSpecified)
    {
        #region field=IsLevelUp
        bool num5 = typed.IsLevelUp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        // IsLevelUp goes out as 20 00 or 20 01 (field 4 varint header 0x20) when its flag is set.
        global::ProtoBuf.ProtoWriter.WriteBoolean(num5, writer);
        #endregion
    }
    if(typed.ComponentSpecified)
    {
        #region field=Component
        int num6 = typed.Component;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        // Component is field 5, header 0x28, written only when ComponentSpecified is true.
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        #endregion
    }
    // Extension data is written last, after field 5.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(typed, writer);
}
}
