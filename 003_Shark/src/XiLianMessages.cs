/*
 * Declares protobuf-net message contracts for XiLian equipment attributes and for TunShi, as data
 * classes that do nothing beyond property access. The three XiLian _Ask contracts each carry a
 * required Component, and the two XiLian _Ret contracts pair a RetType with Component and index
 * data. GC_XiLianAttr_Ret is the only one where Component may be absent. The TunShi contracts
 * carry a list of 64-bit ItemGuid values, star soul level and experience, and level, count and
 * experience figures with an optional bSendMessage flag. Field numbers and encodings, not names,
 * decide what a peer reads.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Starts with a required RetType, then an optional Component, then two repeated fields:
    /// AttrAndValueList of longs and IndexList of ints. Nothing in this class ties the lengths of
    /// the two lists together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_XiLianAttr_Ret")]
    public class GC_XiLianAttr_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a RetType of 0 is still written.
        /// </summary>
        private int _RetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }
        /// <summary>
        /// Nullable so that a Component missing on the wire stays distinct from a Component of 0.
        /// </summary>
        private int? _Component;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            // An absent Component reads as 0, the same as an explicit 0; use ComponentSpecified to
            // tell the two apart.
            get { return _Component ?? default(int); }
            set { _Component = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get { return _Component != null; }
            // Changes state only when asked for the opposite of the current one. On an absent
            // Component, setting true stores Component, which reads as 0, so it becomes an
            // explicit 0. Setting false on 7 clears it, and setting true on 7 leaves 7.
            set { if (value == (_Component == null)) _Component = value ? Component : (int?)null; }
        }
        /// <summary>
        /// Under protobuf-net's ShouldSerialize convention, field 2 is written only while
        /// ComponentSpecified is true; ResetComponent makes it absent again.
        /// </summary>
        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }
  
        /// <summary>
        /// Repeated and unpacked, so each long goes out with its own field-3 tag; under
        /// TwosComplement a negative long takes ten bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _AttrAndValueList = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(3, Name=@"AttrAndValueList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> AttrAndValueList
        {
            get { return _AttrAndValueList; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _IndexList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"IndexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> IndexList
        {
            get { return _IndexList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Component and XiLianType are required, and nIndex may be empty. The list sits in the middle
    /// at tag 2, so declaration order matches field numbers 1, 2, 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_XiLianAttr_Ask")]
    public class CG_XiLianAttr_Ask : global::ProtoBuf.IExtensible
    {
        private int _Component;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _nIndex = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Created once with the object. protobuf-net adds to this list when reading, so merging
        /// into an instance that already holds indices appends rather than replaces, and an empty
        /// list writes no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> nIndex
        {
            get { return _nIndex; }
        }
  
        private int _XiLianType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"XiLianType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XiLianType
        {
            get { return _XiLianType; }
            set { _XiLianType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Three required integers: RetType, Component and Index. Unlike in GC_XiLianAttr_Ret,
    /// Component here cannot be absent, so a 0 is always sent explicitly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_OpenXiLianAttr_Ret")]
    public class GC_OpenXiLianAttr_Ret : global::ProtoBuf.IExtensible
    {
        private int _RetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }
        private int _Component;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }
        private int _Index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Carries only a required Component at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OpenXiLianAttr_Ask")]
    public class CG_OpenXiLianAttr_Ask : global::ProtoBuf.IExtensible
    {
        private int _Component;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Names a single Index within a Component and sends IsLock as a required bool, so IsLock false
    /// still puts the field on the wire as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_LockXiLianAttr_Ask")]
    public class CG_LockXiLianAttr_Ask : global::ProtoBuf.IExtensible
    {
        private int _Component;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }
        private int _Index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private bool _IsLock;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds only a repeated list of 64-bit ItemGuid values at field 1. With no entries and no
    /// captured unknown fields, the message serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_EquipTunShi_Ask")]
    public class CG_EquipTunShi_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each guid is a varint under TwosComplement, so a large or negative guid takes up to ten
        /// bytes plus one tag byte.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _ItemGuid = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> ItemGuid
        {
            get { return _ItemGuid; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two required fields, StarSoulLevel as int and StarSoulCurExp as long, both written even when
    /// zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_EquipTunShi_Ret")]
    public class GC_EquipTunShi_Ret : global::ProtoBuf.IExtensible
    {
        private int _StarSoulLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarSoulLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarSoulLevel
        {
            get { return _StarSoulLevel; }
            set { _StarSoulLevel = value; }
        }
        private long _StarSoulCurExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StarSoulCurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StarSoulCurExp
        {
            get { return _StarSoulCurExp; }
            set { _StarSoulCurExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Five required numeric fields come first: OldLvl, CurLvl and EquipCount as int, then
    /// TunShiExp and CurExp as long. They are followed by the optional bSendMessage at tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_EquipTunSHiByGuaJi_Ret")]
    public class GC_EquipTunSHiByGuaJi_Ret : global::ProtoBuf.IExtensible
    {
        private int _OldLvl;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OldLvl
        {
            get { return _OldLvl; }
            set { _OldLvl = value; }
        }
        private int _CurLvl;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurLvl
        {
            get { return _CurLvl; }
            set { _CurLvl = value; }
        }
        private int _EquipCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EquipCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipCount
        {
            get { return _EquipCount; }
            set { _EquipCount = value; }
        }
        private long _TunShiExp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TunShiExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TunShiExp
        {
            get { return _TunShiExp; }
            set { _TunShiExp = value; }
        }
        private long _CurExp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurExp
        {
            get { return _CurExp; }
            set { _CurExp = value; }
        }
        /// <summary>
        /// Nullable so that an unset flag is left out of the output, while an explicit false is
        /// still written.
        /// </summary>
        private bool? _bSendMessage;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bSendMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSendMessage
        {
            // An absent flag reads as false, and only bSendMessageSpecified can tell it apart from
            // an explicit false.
            get { return _bSendMessage ?? default(bool); }
            set { _bSendMessage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bSendMessageSpecified
        {
            get { return _bSendMessage != null; }
            // Follows the same rule as the other Specified setters. Setting true on an absent flag
            // stores false explicitly, setting false clears it to null, and a request that matches
            // the current state does nothing.
            set { if (value == (_bSendMessage == null)) _bSendMessage = value ? bSendMessage : (bool?)null; }
        }
        private bool ShouldSerializebSendMessage() { return bSendMessageSpecified; }
        private void ResetbSendMessage() { bSendMessageSpecified = false; }
  
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to read or create the store for unrecognized fields; with
        /// createIfMissing false it returns null while nothing has been captured.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
