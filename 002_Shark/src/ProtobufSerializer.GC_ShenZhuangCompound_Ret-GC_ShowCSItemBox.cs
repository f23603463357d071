/*
 * Converts Shark message objects to and from the protocol buffer wire format, using paired static
 * Write and Read methods on the ProtobufSerializer type model. Each Write first checks the exact
 * runtime type. It then emits the known fields in ascending field-number order and ends by
 * appending any extension data kept on the object. Each Read loops over field headers until the
 * reader reports 0, creates the target instance on the first field if none was passed, assigns
 * recognised fields and stores the rest as extension data, so a Read followed by a Write carries
 * unknown fields through. Optional fields pair with a Specified flag that Read sets and Write
 * tests.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a GC_ShenZhuangCompound_Ret by merging into value when one is passed, or into a new
    /// instance otherwise. Fields absent from the stream keep whatever value already held. A field
    /// number that repeats is assigned again, so its last occurrence wins. The returned object is
    /// never null.
    /// </summary>
    private static Shark.GC_ShenZhuangCompound_Ret Read(Shark.GC_ShenZhuangCompound_Ret value, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields the next field number, or 0 at the end of the current message,
        // which ends the loop. The typed read in the matching case then decodes according to the
        // wire type recorded with that header.
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            // Field numbers with no case land here. The instance has to exist first because the
            // raw field is stored on it rather than discarded.
            default:
                if(value == null)
                {
                    Shark.GC_ShenZhuangCompound_Ret _v = new Shark.GC_ShenZhuangCompound_Ret();
                    // NoteObject registers the fresh instance with the reader as soon as it is
                    // created, before any field data is applied to it. Every creation point in
                    // these methods repeats this pairing.
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // The unrecognised field's encoded data is kept in the object's extension storage,
                // and the matching Write's AppendExtensionData emits it again. This is how fields
                // unknown to this model survive a read and rewrite.
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShenZhuangCompound_Ret _v = new Shark.GC_ShenZhuangCompound_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Field 1 is a varint int32. For example, the bytes 08 05 give tag (1 << 3) | 0 =
                // 8, so FormulaId becomes 5.
                int num1 = source.ReadInt32();
                value.FormulaId = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShenZhuangCompound_Ret _v = new Shark.GC_ShenZhuangCompound_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Field 2 uses tag (2 << 3) | 0 = 0x10. The bytes 10 01 set IsSuccess to true.
                bool flag = source.ReadBoolean();
                value.IsSuccess = flag;
                break;
            }
            }
        // With an empty message the loop body never runs and value may still be null here. This
        // step makes the result a default instance instead, registered with the reader like the
        // ones created inside the loop.
        if(value == null)
        {
            Shark.GC_ShenZhuangCompound_Ret _v = new Shark.GC_ShenZhuangCompound_Ret();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShenZhuangLevelUp_Ret. value must not be null, because the type check calls
    /// GetType on it before anything is written.
    /// </summary>
    private static void Write(Shark.GC_ShenZhuangLevelUp_Ret value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted. An instance of a derived type is rejected through
        // ThrowUnexpectedSubtype, since this writer only knows the members of this class.
        if(((object)value).GetType() != typeof(Shark.GC_ShenZhuangLevelUp_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShenZhuangLevelUp_Ret), ((object)value).GetType());
        int num1 = value.Component;
        // Component has no Specified flag, so it is always written, even when it is 0: the value 0
        // still costs the two bytes 08 00. A negative int32 is varint-encoded as a 64-bit value
        // and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // Extension data goes after the known fields. Unknown fields picked up by Read therefore
        // come out at the end of the message, whatever their original position.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShenZhuangLevelUp_Ret with field 1 as Component and field 2 as Level, both
    /// varint int32. It merges into a passed instance and creates one only when value is null.
    /// </summary>
    private static Shark.GC_ShenZhuangLevelUp_Ret Read(Shark.GC_ShenZhuangLevelUp_Ret value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShenZhuangLevelUp_Ret _v = new Shark.GC_ShenZhuangLevelUp_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShenZhuangLevelUp_Ret _v = new Shark.GC_ShenZhuangLevelUp_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Component arrives under tag 0x08. A later field 1 in the same stream overwrites
                // this value.
                int num1 = source.ReadInt32();
                value.Component = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShenZhuangLevelUp_Ret _v = new Shark.GC_ShenZhuangLevelUp_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Level arrives under tag 0x10. If the stream has no field 2, Level keeps the
                // value it had before this call.
                int num2 = source.ReadInt32();
                value.Level = num2;
                break;
            }
            }
        // This step guarantees a non-null result when the stream held no fields and no instance
        // was passed in.
        if(value == null)
        {
            Shark.GC_ShenZhuangLevelUp_Ret _v = new Shark.GC_ShenZhuangLevelUp_Ret();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShopBuy_Ret as four always-written fields: the Succ boolean at 1, then the
    /// int32 values shopItemid, shopItemLimitNum and shopBuyResult at 2, 3 and 4. For example, Succ
    /// true, shopItemid 3 and both others 0 give 08 01 10 03 18 00 20 00, eight bytes before any
    /// extension data.
    /// </summary>
    private static void Write(Shark.GC_ShopBuy_Ret value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShopBuy_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShopBuy_Ret), ((object)value).GetType());
        bool num1 = value.Succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The boolean is written as a varint under tag 0x08. A false value is still emitted,
        // because this field has no Specified flag.
        ProtoBuf.ProtoWriter.WriteBoolean(num1, dest);
        int num2 = value.shopItemid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = value.shopItemLimitNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = value.shopBuyResult;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        // Stored unknown fields follow field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShopBuy_Ret. The four fields may arrive in any order; each case assigns only
    /// its own member, and fields not present are left untouched.
    /// </summary>
    private static Shark.GC_ShopBuy_Ret Read(Shark.GC_ShopBuy_Ret value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Field 1 is decoded as a boolean into Succ.
                bool flag = source.ReadBoolean();
                value.Succ = flag;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.shopItemid = num1;
                break;
            }
            case 3:
            {
                if(value == null)
                {
                    Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num2 = source.ReadInt32();
                // Field 3 goes to shopItemLimitNum. Its tag is (3 << 3) | 0 = 0x18.
                value.shopItemLimitNum = num2;
                break;
            }
            case 4:
            {
                if(value == null)
                {
                    Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num3 = source.ReadInt32();
                // Field 4 goes to shopBuyResult. Its tag is (4 << 3) | 0 = 0x20.
                value.shopBuyResult = num3;
                break;
            }
            }
        // Reached after the reader reports 0. It returns a registered default instance if nothing
        // was read and no instance was supplied.
        if(value == null)
        {
            Shark.GC_ShopBuy_Ret _v = new Shark.GC_ShopBuy_Ret();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShopRefresh_Ret, whose only known field is the int32 Result at 1. That field is
    /// written even when it is 0.
    /// </summary>
    private static void Write(Shark.GC_ShopRefresh_Ret value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShopRefresh_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShopRefresh_Ret), ((object)value).GetType());
        int num1 = value.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShopRefresh_Ret. Any field other than 1 is kept as extension data, not dropped.
    /// </summary>
    private static Shark.GC_ShopRefresh_Ret Read(Shark.GC_ShopRefresh_Ret value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShopRefresh_Ret _v = new Shark.GC_ShopRefresh_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShopRefresh_Ret _v = new Shark.GC_ShopRefresh_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Result is read as a varint int32 under tag 0x08.
                int num1 = source.ReadInt32();
                value.Result = num1;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShopRefresh_Ret _v = new Shark.GC_ShopRefresh_Ret();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShopSell_Ret. Field 1 is optional: it is emitted only when sucessedSpecified is
    /// true.
    /// </summary>
    private static void Write(Shark.GC_ShopSell_Ret value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShopSell_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShopSell_Ret), ((object)value).GetType());
        // When the flag is false, no field 1 is written. A reader of the output then does not set
        // its own sucessedSpecified, which keeps "not sent" apart from "sent as false".
        if(value.sucessedSpecified)
        {
            bool num1 = value.sucessed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(num1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShopSell_Ret. Presence of field 1 is recorded in sucessedSpecified as well as
    /// in the value itself.
    /// </summary>
    private static Shark.GC_ShopSell_Ret Read(Shark.GC_ShopSell_Ret value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShopSell_Ret _v = new Shark.GC_ShopSell_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShopSell_Ret _v = new Shark.GC_ShopSell_Ret();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                bool flag = source.ReadBoolean();
                value.sucessed = flag;
                // Setting the flag makes a later Write of this object emit field 1, even when the
                // decoded value is false.
                value.sucessedSpecified = true;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShopSell_Ret _v = new Shark.GC_ShopSell_Ret();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowAlertTip. content goes to field 1 as a length-delimited string, and the
    /// int32 at field 2 is written only when its Specified flag is true.
    /// </summary>
    private static void Write(Shark.GC_ShowAlertTip value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowAlertTip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowAlertTip), ((object)value).GetType());
        string num1 = value.content;
        // A null content writes nothing for field 1. A non-null one is written under tag (1 << 3)
        // | 2 = 0x0A, followed by its UTF-8 byte length and bytes.
        if(num1 == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(num1, dest);
        }
        // Field 2 is gated only by its flag. When the flag is false, its current value is not
        // written.
        if(value.attackerObjIdSpecified)
        {
            int num2 = value.attackerObjId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowAlertTip. Field 1 fills content and field 2 fills the int32 along with its
    /// Specified flag.
    /// </summary>
    private static Shark.GC_ShowAlertTip Read(Shark.GC_ShowAlertTip value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowAlertTip _v = new Shark.GC_ShowAlertTip();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowAlertTip _v = new Shark.GC_ShowAlertTip();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                string flag = source.ReadString();
                // When ReadString returns null, content is left as it was, so a merge target keeps
                // its earlier text.
                if(flag == null)
                {
                }
                else
                {
                    value.content = flag;
                }
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowAlertTip _v = new Shark.GC_ShowAlertTip();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.attackerObjId = num1;
                // The flag is set together with the value, so a rewrite of this object includes
                // field 2 again.
                value.attackerObjIdSpecified = true;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShowAlertTip _v = new Shark.GC_ShowAlertTip();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// GC_ShowBloodTips has no known fields. Write emits only its stored extension data, so an
    /// instance with none encodes to zero bytes.
    /// </summary>
    private static void Write(Shark.GC_ShowBloodTips value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowBloodTips)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowBloodTips), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field header in this message is treated as unknown, so no switch is needed. Each field
    /// goes straight into extension data.
    /// </summary>
    private static Shark.GC_ShowBloodTips Read(Shark.GC_ShowBloodTips value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(value == null)
            {
                Shark.GC_ShowBloodTips _v = new Shark.GC_ShowBloodTips();
                ProtoBuf.ProtoReader.NoteObject(_v, source);
                value = _v;
            }
            source.AppendExtensionData(value);
        }
        // An empty message still produces a new registered instance when no instance was passed
        // in.
        if(value == null)
        {
            Shark.GC_ShowBloodTips _v = new Shark.GC_ShowBloodTips();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowBuff_Effect. effectId and targetId are always written as varints. posX and
    /// posZ are written as 32-bit floats only when their flags are set.
    /// </summary>
    private static void Write(Shark.GC_ShowBuff_Effect value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowBuff_Effect)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowBuff_Effect), ((object)value).GetType());
        int num1 = value.effectId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.targetId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        if(value.posXSpecified)
        {
            float num3 = value.posX;
            // A Fixed32 field always takes exactly four bytes after its tag, whatever the float
            // value. For posX the tag is (3 << 3) | 5 = 0x1D.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
        }
        if(value.posZSpecified)
        {
            float num4 = value.posZ;
            // posZ uses tag (4 << 3) | 5 = 0x25. It is independent of posX, so either coordinate
            // can be sent alone.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowBuff_Effect. Fields 3 and 4 are fixed-width floats, and reading either one
    /// also raises its Specified flag.
    /// </summary>
    private static Shark.GC_ShowBuff_Effect Read(Shark.GC_ShowBuff_Effect value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.effectId = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num2 = source.ReadInt32();
                value.targetId = num2;
                break;
            }
            case 3:
            {
                if(value == null)
                {
                    Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // ReadSingle consumes the four bytes that match the Fixed32 wire type written by
                // WriteSingle.
                float num3 = source.ReadSingle();
                value.posX = num3;
                value.posXSpecified = true;
                break;
            }
            case 4:
            {
                if(value == null)
                {
                    Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                float num4 = source.ReadSingle();
                value.posZ = num4;
                // Setting posZSpecified here keeps the coordinate in the output when the object is
                // written back.
                value.posZSpecified = true;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShowBuff_Effect _v = new Shark.GC_ShowBuff_Effect();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowChiJiEndPanel with five always-written fields: Stage, StartTime, KillNum,
    /// Rank and bFlag, at numbers 1 to 5.
    /// </summary>
    private static void Write(Shark.GC_ShowChiJiEndPanel value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowChiJiEndPanel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowChiJiEndPanel), ((object)value).GetType());
        int num1 = value.Stage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        long num2 = value.StartTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // StartTime is a 64-bit varint. Small values take few bytes, while large or negative ones
        // take up to ten.
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        int num3 = value.KillNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = value.Rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        bool num5 = value.bFlag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        // bFlag at field 5 uses tag 0x28. It is written even when false.
        ProtoBuf.ProtoWriter.WriteBoolean(num5, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowChiJiEndPanel. Each of the five fields maps to one member, and any other
    /// field number goes to extension data.
    /// </summary>
    private static Shark.GC_ShowChiJiEndPanel Read(Shark.GC_ShowChiJiEndPanel value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.Stage = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // Field 2 is read as Int64, matching the WriteInt64 used on the write side.
                long num2 = source.ReadInt64();
                value.StartTime = num2;
                break;
            }
            case 3:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num3 = source.ReadInt32();
                value.KillNum = num3;
                break;
            }
            case 4:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num4 = source.ReadInt32();
                value.Rank = num4;
                break;
            }
            case 5:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                bool flag = source.ReadBoolean();
                // The boolean at field 5 is assigned directly, with no presence flag. An absent
                // field 5 leaves bFlag unchanged.
                value.bFlag = flag;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShowChiJiEndPanel _v = new Shark.GC_ShowChiJiEndPanel();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowChiJiTips. StrId at 1 is written only when non-null. intParam at 2 needs
    /// its flag. StrParam at 3 needs both its flag and a non-null value.
    /// </summary>
    private static void Write(Shark.GC_ShowChiJiTips value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowChiJiTips)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowChiJiTips), ((object)value).GetType());
        string num1 = value.StrId;
        if(num1 == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(num1, dest);
        }
        if(value.intParamSpecified)
        {
            int num2 = value.intParam;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        // When StrParamSpecified is true but StrParam is null, field 3 is still omitted.
        if(value.StrParamSpecified)
        {
            string num3 = value.StrParam;
            if(num3 == null)
            {
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(num3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowChiJiTips. The two string fields and the int field may arrive in any order.
    /// </summary>
    private static Shark.GC_ShowChiJiTips Read(Shark.GC_ShowChiJiTips value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowChiJiTips _v = new Shark.GC_ShowChiJiTips();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiTips _v = new Shark.GC_ShowChiJiTips();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                string flag = source.ReadString();
                if(flag == null)
                {
                }
                else
                {
                    value.StrId = flag;
                }
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiTips _v = new Shark.GC_ShowChiJiTips();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                // intParam and intParamSpecified are updated together whenever field 2 appears.
                int num1 = source.ReadInt32();
                value.intParam = num1;
                value.intParamSpecified = true;
                break;
            }
            case 3:
            {
                if(value == null)
                {
                    Shark.GC_ShowChiJiTips _v = new Shark.GC_ShowChiJiTips();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                string flag = source.ReadString();
                if(flag == null)
                {
                }
                else
                {
                    value.StrParam = flag;
                }
                // The flag is set after the null check, so StrParamSpecified becomes true even
                // when ReadString returned null and StrParam was left as it was.
                value.StrParamSpecified = true;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShowChiJiTips _v = new Shark.GC_ShowChiJiTips();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowConfirmUI. ConfirmType at 1 is always written, and Param1 to Param3 at 2 to
    /// 4 are each gated by their own flag. For example, ConfirmType 4 with only Param2Specified set
    /// and Param2 9 gives 08 04 18 09.
    /// </summary>
    private static void Write(Shark.GC_ShowConfirmUI value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowConfirmUI)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowConfirmUI), ((object)value).GetType());
        int num1 = value.ConfirmType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        if(value.Param1Specified)
        {
            int num2 = value.Param1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        if(value.Param2Specified)
        {
            int num3 = value.Param2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Each parameter is tested on its own, so any subset of the three can be sent. Unflagged
        // ones leave gaps in the field numbers.
        if(value.Param3Specified)
        {
            int num4 = value.Param3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowConfirmUI. Every optional parameter that is read also gets its Specified
    /// flag set, so the same subset is written back out.
    /// </summary>
    private static Shark.GC_ShowConfirmUI Read(Shark.GC_ShowConfirmUI value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.ConfirmType = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num2 = source.ReadInt32();
                value.Param1 = num2;
                value.Param1Specified = true;
                break;
            }
            case 3:
            {
                if(value == null)
                {
                    Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num3 = source.ReadInt32();
                value.Param2 = num3;
                value.Param2Specified = true;
                break;
            }
            case 4:
            {
                if(value == null)
                {
                    Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num4 = source.ReadInt32();
                value.Param3 = num4;
                // Param3 arrives under tag 0x20 and raises Param3Specified.
                value.Param3Specified = true;
                break;
            }
            }
        if(value == null)
        {
            Shark.GC_ShowConfirmUI _v = new Shark.GC_ShowConfirmUI();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GC_ShowCSItemBox as two always-written int32 values, FirstBoxId at 1 and
    /// SecondBoxId at 2. For example, ids 1 and 2 give 08 01 10 02.
    /// </summary>
    private static void Write(Shark.GC_ShowCSItemBox value, ProtoBuf.ProtoWriter dest)
    {
        if(((object)value).GetType() != typeof(Shark.GC_ShowCSItemBox)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ShowCSItemBox), ((object)value).GetType());
        int num1 = value.FirstBoxId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.SecondBoxId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a GC_ShowCSItemBox, with the usual merge into value when one is passed.
    /// </summary>
    private static Shark.GC_ShowCSItemBox Read(Shark.GC_ShowCSItemBox value, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
            default:
                if(value == null)
                {
                    Shark.GC_ShowCSItemBox _v = new Shark.GC_ShowCSItemBox();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                source.AppendExtensionData(value);
                break;
            case 1:
            {
                if(value == null)
                {
                    Shark.GC_ShowCSItemBox _v = new Shark.GC_ShowCSItemBox();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num1 = source.ReadInt32();
                value.FirstBoxId = num1;
                break;
            }
            case 2:
            {
                if(value == null)
                {
                    Shark.GC_ShowCSItemBox _v = new Shark.GC_ShowCSItemBox();
                    ProtoBuf.ProtoReader.NoteObject(_v, source);
                    value = _v;
                }
                int num2 = source.ReadInt32();
                // SecondBoxId is assigned from field 2. An absent field 2 keeps the previous
                // value.
                value.SecondBoxId = num2;
                break;
            }
            }
        // Ensures the caller receives an instance even for an empty GC_ShowCSItemBox message.
        if(value == null)
        {
            Shark.GC_ShowCSItemBox _v = new Shark.GC_ShowCSItemBox();
            ProtoBuf.ProtoReader.NoteObject(_v, source);
            value = _v;
        }
        return value;
    }
}
