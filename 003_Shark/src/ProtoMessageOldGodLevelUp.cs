using System;
using ProtoBuf;
using System.Collections.Generic;
namespace Shark
{    
    /// <summary>
    /// Only the field numbers in the ProtoMember attributes go on the wire, so properties can be
    /// renamed freely. Changing a number or a member's type breaks compatibility with peers built
    /// from the same contract.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OldGodItemLevelUp_Ask")]
    public class CG_OldGodItemLevelUp_Ask : global::ProtoBuf.IExtensible
    {
        private int _GodId;
        /// <summary>
        /// IsRequired = true makes the value go on the wire even when it is 0. TwosComplement is a
        /// plain varint, so 5 takes one byte but any negative int takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"GodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get { return _GodId; }
            set { _GodId = value; }
        }

        private int _Component;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        /// <summary>
        /// Holds any fields read from the wire that this class has no member for, so they are
        /// written back out when the object is re-serialized. It is created only when the library
        /// asks with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Fields 1 and 2 use the same numbers and types as CG_OldGodItemLevelUp_Ask. Exp and Level
    /// follow as fields 3 and 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_OldGodItemLevelUp_Ret")]
    public class GC_OldGodItemLevelUp_Ret : global::ProtoBuf.IExtensible
    {
        private int _GodId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"GodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get { return _GodId; }
            set { _GodId = value; }
        }

        private int _Component;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _Exp;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same layout as the item level-up ask, plus Index as field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OldGodDiamondLevelUp_Ask")]
    public class CG_OldGodDiamondLevelUp_Ask : global::ProtoBuf.IExtensible
    {
        private int _GodId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"GodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get { return _GodId; }
            set { _GodId = value; }
        }

        private int _Component;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _Index;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Mirrors CG_OldGodDiamondLevelUp_Ask field for field and adds Level as field 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_OldGodDiamondLevelUp_Ret")]
    public class GC_OldGodDiamondLevelUp_Ret : global::ProtoBuf.IExtensible
    {
        private int _GodId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"GodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get { return _GodId; }
            set { _GodId = value; }
        }

        private int _Component;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _Index;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Apart from FormulaId, the request carries only the GuidList entries. Nothing in the message
    /// limits how many there are or forbids duplicates.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OldGodItemCompound_Ask")]
    public class CG_OldGodItemCompound_Ask : global::ProtoBuf.IExtensible
    {
        private int _FormulaId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FormulaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FormulaId
        {
            get { return _FormulaId; }
            set { _FormulaId = value; }
        }

        /// <summary>
        /// There is no setter. The deserializer appends into this existing list, so an instance
        /// read twice holds both sets of entries. It is not marked packed, so each entry is written
        /// with its own tag. An empty list writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> GuidList
        {
            get { return _GuidList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Unlike the item compound ask, this one names no items, only a formula and the IsAll flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OldGodDiamondCompound_Ask")]
    public class CG_OldGodDiamondCompound_Ask : global::ProtoBuf.IExtensible
    {
        private int _FormulaId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FormulaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FormulaId
        {
            get { return _FormulaId; }
            set { _FormulaId = value; }
        }

        private bool _IsAll;
        /// <summary>
        /// Because it is required, false is still sent: tag 0x10 (field 2, varint) followed by
        /// 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"IsAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAll
        {
            get { return _IsAll; }
            set { _IsAll = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_FreeGift_Ret")]
    public class GC_FreeGift_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each SMDFreeGiftUnit is written as its own length-prefixed embedded message under field
        /// 1. An empty list sends an empty body.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDFreeGiftUnit> _GiftList = new global::System.Collections.Generic.List<SMDFreeGiftUnit>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"GiftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDFreeGiftUnit> GiftList
        {
            get { return _GiftList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_TreasureHunt_Ask")]
    public class CG_TreasureHunt_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Action and Param are bare ints. Their meaning is whatever sender and receiver agree on
        /// for each Action value.
        /// </summary>
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Field numbers here differ from CG_TreasureHunt_Ask: Action is field 2 here but field 1 in
    /// the ask. The two types cannot be read as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_TreasureHunt_Ret")]
    public class GC_TreasureHunt_Ret : global::ProtoBuf.IExtensible
    {
        private int _Result;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private SMDTreasureHuntData _Data;
        /// <summary>
        /// Required embedded message, written as a length-prefixed block under field 4.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDTreasureHuntData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_BlackCard_Ask")]
    public class CG_BlackCard_Ask : global::ProtoBuf.IExtensible
    {
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// This is the only optional scalar in this file. When it is absent, the wire has no field
        /// 3 at all.
        /// </summary>
        private string _ParamString;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ParamString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ParamString
        {
            // The getter never returns null. An unset value reads as "", so use
            // ParamStringSpecified to tell unset apart from an empty string.
            get { return _ParamString ?? ""; }
            set { _ParamString = value; }
        }
        /// <summary>
        /// This is hidden from XML serialization and property grids. It only reports or changes
        /// whether the backing field is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ParamStringSpecified
        {
            get { return _ParamString != null; }
            // It changes state only when asked to flip it. Setting true while null stores "" from
            // the getter. Setting false while set stores null. Any other call leaves the value
            // alone.
            set { if (value == (_ParamString == null)) _ParamString = value ? ParamString : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name. Renaming either one makes
        /// ParamString be handled without the Specified check.
        /// </summary>
        private bool ShouldSerializeParamString() { return ParamStringSpecified; }
        private void ResetParamString() { ParamStringSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_BlackCard_Ret")]
    public class GC_BlackCard_Ret : global::ProtoBuf.IExtensible
    {
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Required embedded message. The reply has no Result field, unlike GC_TreasureHunt_Ret.
        /// </summary>
        private SMDBlackCardData _Data;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDBlackCardData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The ask carries only an Action code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_JuBaoPen_Ask")]
    public class CG_JuBaoPen_Ask : global::ProtoBuf.IExtensible
    {
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_JuBaoPen_Ret")]
    public class GC_JuBaoPen_Ret : global::ProtoBuf.IExtensible
    {
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private SMDJuBaoPenData _Data;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDJuBaoPenData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// This is optional with a null default. When null, field 3 is left off the wire, and a
        /// reader gets null when the field is absent.
        /// </summary>
        private SMDDrawPrizeRecord _Draw = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDDrawPrizeRecord Draw
        {
            get { return _Draw; }
            set { _Draw = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_KickMe_Ret")]
    public class GC_KickMe_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike ParamString, this getter returns the backing field as is, so it can be null
        /// before a value is set.
        /// </summary>
        private string _reason;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Product, Sum, Amount and Type are separate required varints. Nothing here relates Sum to
    /// Amount.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_GetStoreCoin_Ret")]
    public class GC_GetStoreCoin_Ret : global::ProtoBuf.IExtensible
    {
        private int _Product;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Product
        {
            get { return _Product; }
            set { _Product = value; }
        }

        private int _Sum;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sum
        {
            get { return _Sum; }
            set { _Sum = value; }
        }

        private int _Amount;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private int _Type;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _Currency;
        /// <summary>
        /// Required string. The getter hands back whatever was stored, including null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_ActivityPray_Ask")]
    public class CG_ActivityPray_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same three-int layout as GC_ActivityPray_Ret fields 1 to 3, with the same numbers.
        /// </summary>
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_ActivityPray_Ret")]
    public class GC_ActivityPray_Ret : global::ProtoBuf.IExtensible
    {
        private int _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// ItemId and ItemNum are independent repeated fields. The message does not tie their
        /// counts together, so any pairing by index rests on whoever fills both lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemId
        {
            get { return _ItemId; }
        }

        /// <summary>
        /// Written and read like ItemId, each entry under its own field-5 tag. It stays empty when
        /// nothing is sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemNum = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemNum
        {
            get { return _ItemNum; }
        }

        /// <summary>
        /// Each SMDGoodInfo is a separate length-prefixed entry. The list only fills during
        /// reading, since there is no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDGoodInfo> _BuyGoods = new global::System.Collections.Generic.List<SMDGoodInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"BuyGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDGoodInfo> BuyGoods
        {
            get { return _BuyGoods; }
        }

        /// <summary>
        /// This is optional with a null default. It is omitted when null, and readers must expect
        /// null when the sender left it out.
        /// </summary>
        private SMDPrayRecordData _RecordData = null;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"RecordData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDPrayRecordData RecordData
        {
            get { return _RecordData; }
            set { _RecordData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
