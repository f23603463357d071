/*
 * Converts a set of Shark message classes to and from the protocol buffers wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read methods on a partial
 * TypeModel. Each Write first rejects any subclass of its exact type. It then emits each field as
 * a numbered header followed by its value in a fixed order, and ends by writing back any extension
 * data the object holds. Each Read loops over field headers until none remain and creates the
 * target object only when the first field arrives, or after the loop for an empty message. It
 * routes every unrecognised field number into the object's extension data so a later Write can
 * emit it again.
 */
using global::System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new one when it is null, from the reader; field 1 carries
    /// AwardId as a varint Int32 and every other field number goes to extension data.
    /// </summary>
    private static Shark.CG_BaiWanJiJieAward2_Ask Read(Shark.CG_BaiWanJiJieAward2_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and 0 once the message ends, so the loop
        // runs once per field on the wire. Fields may arrive in any order, and if the same scalar
        // field appears twice the later value overwrites the earlier one.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field so a caller-supplied
                    // instance is reused as is; NoteObject registers a newly created object with
                    // the reader before any of its fields are set.
                    if(instance == null) { instance = new Shark.CG_BaiWanJiJieAward2_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.AwardId = Int32;
                break;
                default:
                {
                    // Unknown field numbers are not dropped: AppendExtensionData keeps their raw
                    // data on the instance so the matching Write can emit it again.
                    if(instance == null) { instance = new Shark.CG_BaiWanJiJieAward2_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        // A message with no fields at all still yields a fresh, registered object rather than
        // null, so callers never receive null from this method.
        if(instance == null)
        {
            instance = new Shark.CG_BaiWanJiJieAward2_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes nDrawType as field 1 with the varint wire type. No default-value check comes before
    /// the header, so 0 is written like any other value.
    /// </summary>
    private static void Write(Shark.CG_BaoLunLuckyDraw instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype, because this method writes only the fields declared on this
        // type.
        if((instance.GetType() != typeof(Shark.CG_BaoLunLuckyDraw))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BaoLunLuckyDraw), instance.GetType()); 
        int num = instance.nDrawType;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // are written out again on a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 sets nDrawType, and any other field is kept as extension
    /// data.
    /// </summary>
    private static Shark.CG_BaoLunLuckyDraw Read(Shark.CG_BaoLunLuckyDraw instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BaoLunLuckyDraw(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.nDrawType = Int32;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BaoLunLuckyDraw(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BaoLunLuckyDraw();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// CG_BattlefieldCampData has no declared fields here. After the subtype check only extension
    /// data is written, so an object without any produces an empty message.
    /// </summary>
    private static void Write(Shark.CG_BattlefieldCampData instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BattlefieldCampData))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BattlefieldCampData), instance.GetType()); 
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// With no case labels, every incoming field number takes the default branch, so the whole
    /// message content ends up as extension data of the object.
    /// </summary>
    private static Shark.CG_BattlefieldCampData Read(Shark.CG_BattlefieldCampData instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BattlefieldCampData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BattlefieldCampData();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BenYuanCompound instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BenYuanCompound))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BenYuanCompound), instance.GetType()); 
        // Wire order is TargetId (field 1, Int32) then Guid (field 2, Int64). Both are always
        // written, and Read accepts them in either order.
        int num = instance.TargetId;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        long num2 = instance.Guid;
        ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
        // WriteInt64 writes the 64-bit Guid as a plain varint, not zigzag, so a negative Guid
        // takes the maximum ten bytes on the wire.
        ProtoWriter.WriteInt64(num2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Cases 1 and 2 each create the object when needed, so whichever of TargetId or Guid arrives
    /// first triggers construction.
    /// </summary>
    private static Shark.CG_BenYuanCompound Read(Shark.CG_BenYuanCompound instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BenYuanCompound(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.TargetId = Int32;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BenYuanCompound(); ProtoReader.NoteObject(instance, source); }
                    long Int64;
                    Int64 = source.ReadInt64();
                    instance.Guid = Int64;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BenYuanCompound(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BenYuanCompound();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BenYuanItemLevelUp instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BenYuanItemLevelUp))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BenYuanItemLevelUp), instance.GetType()); 
        // Writes Guid (1), then each element of List as its own field-2 entry, then IsDouble (3).
        // The list is unpacked: for List = {5, 7} the output has two field-2 headers, each
        // followed by one varint. A null list writes nothing for field 2, which is the same output
        // as an empty list.
        long num = instance.Guid;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt64(num, dest);
        List<long> list = instance.List;
        if(list != null)
        {
            // The struct enumerator is walked by hand inside try/finally so it is disposed even if
            // a write throws partway through the list.
            System.Collections.Generic.List<long>.Enumerator enumerator;
            enumerator = list.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    long num2;
                    num2 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
                    ProtoWriter.WriteInt64(num2, dest);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if(disposable != null) disposable.Dispose();
            }
        }
        bool @bool;
        @bool = instance.IsDouble;
        ProtoWriter.WriteFieldHeader(fieldNumber: 3, wireType: WireType.Variant, writer: dest);
        // WriteBoolean writes true as varint 1 and false as 0, and the header is written for false
        // too.
        ProtoWriter.WriteBoolean(@bool, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Guid, the repeated long values of field 2, and IsDouble, keeping any other field as
    /// extension data.
    /// </summary>
    private static Shark.CG_BenYuanItemLevelUp Read(Shark.CG_BenYuanItemLevelUp instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BenYuanItemLevelUp(); ProtoReader.NoteObject(instance, source); }
                    long Int64;
                    Int64 = source.ReadInt64();
                    instance.Guid = Int64;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BenYuanItemLevelUp(); ProtoReader.NoteObject(instance, source); }
                    List<long> value;
                    // When the instance already has a list, elements are added to that list, so
                    // reading into a reused instance appends to its existing values rather than
                    // replacing them.
                    value = instance.List;
                    if(value == null) value = new System.Collections.Generic.List<long>();
                    // Wire type String here means the packed encoding: one length-delimited block
                    // holding back-to-back varints. For a block of length 3 with bytes 01 02 03,
                    // the inner loop reads the values 1, 2 and 3, and HasSubValue returns false
                    // once the block's bytes are used up.
                    if((source.WireType == WireType.String))
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            long Int641;
                            Int641 = source.ReadInt64();
                            value.Add(Int641);
                        }
                        // EndSubItem closes the block opened with this token; StartSubItem and
                        // EndSubItem must pair up or the reader's position stays inside the block.
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Otherwise each element arrives under its own header. After one value is
                        // read, TryReadFieldHeader consumes the next header only if it has the
                        // same field number. A run of consecutive field-2 entries is therefore
                        // read in one pass, and a header with any other number is left for the
                        // outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            long Int641;
                            Int641 = source.ReadInt64();
                            value.Add(Int641);
                        }
                        while(source.TryReadFieldHeader(field));
                    }
                break;
                case 3:
                    if(instance == null) { instance = new Shark.CG_BenYuanItemLevelUp(); ProtoReader.NoteObject(instance, source); }
                    bool Boolean;
                    Boolean = source.ReadBoolean();
                    instance.IsDouble = Boolean;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BenYuanItemLevelUp(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BenYuanItemLevelUp();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BenYuanItemStepUp instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BenYuanItemStepUp))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BenYuanItemStepUp), instance.GetType()); 
        // A single field: Guid as field 1, a varint Int64.
        long num = instance.Guid;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt64(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets Guid; any other field number is kept as extension data.
    /// </summary>
    private static Shark.CG_BenYuanItemStepUp Read(Shark.CG_BenYuanItemStepUp instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BenYuanItemStepUp(); ProtoReader.NoteObject(instance, source); }
                    long Int64;
                    Int64 = source.ReadInt64();
                    instance.Guid = Int64;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BenYuanItemStepUp(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BenYuanItemStepUp();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BenYuanSell_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BenYuanSell_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BenYuanSell_Ask), instance.GetType()); 
        // SellList is the only declared field. Each id is written as field 1 with its own header,
        // so a list of n ids yields n header/value pairs. A null or empty list leaves only the
        // extension data in the output.
        List<long> list = instance.SellList;
        if(list != null)
        {
            System.Collections.Generic.List<long>.Enumerator enumerator;
            enumerator = list.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    long num;
                    num = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
                    ProtoWriter.WriteInt64(num, dest);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if(disposable != null) disposable.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Collects the repeated field-1 longs into a list and stores all other fields as extension
    /// data.
    /// </summary>
    private static Shark.CG_BenYuanSell_Ask Read(Shark.CG_BenYuanSell_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BenYuanSell_Ask(); ProtoReader.NoteObject(instance, source); }
                    List<long> value;
                    value = instance.SellList;
                    if(value == null) value = new System.Collections.Generic.List<long>();
                    // Both the packed and unpacked forms are accepted, so input from a writer that
                    // packs repeated scalars decodes the same way as the unpacked output of the
                    // Write above.
                    if((source.WireType == WireType.String))
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            long Int64;
                            Int64 = source.ReadInt64();
                            value.Add(Int64);
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // The do/while first reads the value announced by the header the outer
                        // loop already consumed, and only then looks for further field-1 headers.
                        int field = source.FieldNumber;
                        do
                        {
                            long Int64;
                            Int64 = source.ReadInt64();
                            value.Add(Int64);
                        }
                        while(source.TryReadFieldHeader(field));
                    }
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BenYuanSell_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BenYuanSell_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BetWorldCup_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BetWorldCup_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BetWorldCup_Ask), instance.GetType()); 
        // Three Int32 fields are written in order: MatchId (1), Point (2) and Type (3). Each is
        // always written, including zero values.
        int num = instance.MatchId;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Point;
        ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.Type;
        ProtoWriter.WriteFieldHeader(fieldNumber: 3, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num3, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each case uses its own local name, such as Int321 or Int322, because all sections of a C#
    /// switch share one scope and a repeated declaration would not compile.
    /// </summary>
    private static Shark.CG_BetWorldCup_Ask Read(Shark.CG_BetWorldCup_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BetWorldCup_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.MatchId = Int32;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BetWorldCup_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int321;
                    Int321 = source.ReadInt32();
                    instance.Point = Int321;
                break;
                case 3:
                    if(instance == null) { instance = new Shark.CG_BetWorldCup_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int322;
                    Int322 = source.ReadInt32();
                    instance.Type = Int322;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BetWorldCup_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BetWorldCup_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BillingCallback_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BillingCallback_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BillingCallback_Ask), instance.GetType()); 
        // OrderId (1, Int64) and ChannelType (2, Int32) are always written.
        long num = instance.OrderId;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt64(num, dest);
        int num2 = instance.ChannelType;
        ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num2, dest);
        string value;
        value = instance.ChannelParams;
        // ChannelParams (3) goes out as a length-prefixed UTF-8 string only when it is not null.
        // Null and empty therefore differ on the wire: null omits field 3, while an empty string
        // writes the header and a zero length.
        if(value != null)
        {
            ProtoWriter.WriteFieldHeader(fieldNumber: 3, wireType: WireType.String, writer: dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static Shark.CG_BillingCallback_Ask Read(Shark.CG_BillingCallback_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BillingCallback_Ask(); ProtoReader.NoteObject(instance, source); }
                    long Int64;
                    Int64 = source.ReadInt64();
                    instance.OrderId = Int64;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BillingCallback_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.ChannelType = Int32;
                break;
                case 3:
                    if(instance == null) { instance = new Shark.CG_BillingCallback_Ask(); ProtoReader.NoteObject(instance, source); }
                    string String;
                    String = source.ReadString();
                    // Because of this check ChannelParams is only ever assigned a non-null string,
                    // so this case never clears a value the instance already holds.
                    if(String != null)
                    {
                        instance.ChannelParams = String;
                    }
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BillingCallback_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BillingCallback_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BinKeGuanLi_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BinKeGuanLi_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BinKeGuanLi_Ask), instance.GetType()); 
        // Type (field 1, Int32) then Guid (field 2, Int64), both always written.
        int num = instance.Type;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        long num2 = instance.Guid;
        ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt64(num2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Type and Guid in any order; every other field number is kept as extension data.
    /// </summary>
    private static Shark.CG_BinKeGuanLi_Ask Read(Shark.CG_BinKeGuanLi_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BinKeGuanLi_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.Type = Int32;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BinKeGuanLi_Ask(); ProtoReader.NoteObject(instance, source); }
                    long Int64;
                    Int64 = source.ReadInt64();
                    instance.Guid = Int64;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BinKeGuanLi_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BinKeGuanLi_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BlackCard_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BlackCard_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BlackCard_Ask), instance.GetType()); 
        // Action (1) and Param (2) are always written.
        int num = instance.Action;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Param;
        ProtoWriter.WriteFieldHeader(fieldNumber: 2, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num2, dest);
        // ParamString (3) is written only when ParamStringSpecified is true and the string is also
        // not null; if either condition fails, field 3 is left out.
        if(instance.ParamStringSpecified)
        {
            string value;
            value = instance.ParamString;
            if(value != null)
            {
                ProtoWriter.WriteFieldHeader(fieldNumber: 3, wireType: WireType.String, writer: dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Action and Param, and sets ParamString together with its Specified flag whenever field
    /// 3 is present.
    /// </summary>
    private static Shark.CG_BlackCard_Ask Read(Shark.CG_BlackCard_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BlackCard_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.Action = Int32;
                break;
                case 2:
                    if(instance == null) { instance = new Shark.CG_BlackCard_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int321;
                    Int321 = source.ReadInt32();
                    instance.Param = Int321;
                break;
                case 3:
                    if(instance == null) { instance = new Shark.CG_BlackCard_Ask(); ProtoReader.NoteObject(instance, source); }
                    string String;
                    String = source.ReadString();
                    if(String != null)
                    {
                        instance.ParamString = String;
                    }
                    // Receiving field 3 sets ParamStringSpecified to true even when ReadString
                    // gave null, so a read-then-write round trip passes the flag test in Write.
                    instance.ParamStringSpecified = true;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BlackCard_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BlackCard_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BloodDecompose_Ask instance, ProtoWriter dest)
    {
        // There are no declared fields; the output is only the extension data the object holds.
        if((instance.GetType() != typeof(Shark.CG_BloodDecompose_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BloodDecompose_Ask), instance.GetType()); 
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field number falls to the default branch and is kept as extension data on the object.
    /// </summary>
    private static Shark.CG_BloodDecompose_Ask Read(Shark.CG_BloodDecompose_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BloodDecompose_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BloodDecompose_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BloodLongHunShow_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BloodLongHunShow_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BloodLongHunShow_Ask), instance.GetType()); 
        // Id is written as field 1, a varint Int32, followed by extension data.
        int num = instance.Id;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets Id; any other field is kept as extension data, and an empty message still
    /// returns a new object.
    /// </summary>
    private static Shark.CG_BloodLongHunShow_Ask Read(Shark.CG_BloodLongHunShow_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BloodLongHunShow_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.Id = Int32;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BloodLongHunShow_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BloodLongHunShow_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BloodMis_Ask instance, ProtoWriter dest)
    {
        if((instance.GetType() != typeof(Shark.CG_BloodMis_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BloodMis_Ask), instance.GetType()); 
        // Same layout as the previous message: Id is the only declared field, written as field 1
        // with the varint wire type.
        int num = instance.Id;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets Id. Because the loop reads until no headers remain, a second field-1 entry
    /// overwrites the first.
    /// </summary>
    private static Shark.CG_BloodMis_Ask Read(Shark.CG_BloodMis_Ask instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new Shark.CG_BloodMis_Ask(); ProtoReader.NoteObject(instance, source); }
                    int Int32;
                    Int32 = source.ReadInt32();
                    instance.Id = Int32;
                break;
                default:
                {
                    if(instance == null) { instance = new Shark.CG_BloodMis_Ask(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if(instance == null)
        {
            instance = new Shark.CG_BloodMis_Ask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(Shark.CG_BoardTeamShip_Ask instance, ProtoWriter dest)
    {
        // Rejects subclasses like the other Write methods, since only this exact type's fields are
        // written.
        if((instance.GetType() != typeof(Shark.CG_BoardTeamShip_Ask))) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_BoardTeamShip_Ask), instance.GetType()); 
        bool @bool;
        @bool = instance.Result;
        ProtoWriter.WriteFieldHeader(fieldNumber: 1, wireType: WireType.Variant, writer: dest);
        // Result goes out as field 1 with the varint wire type, written for false as well as true,
        // followed by any extension data.
        ProtoWriter.WriteBoolean(@bool, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
