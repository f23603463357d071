/*
 * Declares protobuf-net message contracts that pair a CG_ and a GC_ class for each exchange:
 * buying a merge gift box, a data snapshot, adding items, wearing and taking off equipment,
 * decomposing equipment, and a make-or-practice request. No class holds logic; each only carries
 * fields that protobuf-net reads and writes by the tag numbers in its ProtoMember attributes.
 * Optional scalars share one pattern: a nullable backing field, a getter that turns null into 0, a
 * Specified flag, and ShouldSerialize and Reset methods. That pattern lets "never set" differ from
 * "set to 0" on the wire. Every class keeps an extension object, so fields this side does not
 * declare survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries a single required int under tag 1; it has no Specified flag, so it cannot be left
    /// unset.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_BuyMergeGiftBox")]
    public class GC_BuyMergeGiftBox : ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Starts at 0 with a fresh instance, and because the tag is required that 0 is written as
        /// is.
        /// </summary>
        private int _nTabId;
        private ProtoBuf.IExtension extensionObject;

        public GC_BuyMergeGiftBox() { }

        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 on every serialize, even when the value is 0;
        /// TwosComplement is plain varint encoding, so a negative int takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "nTabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTabId
        {
            get { return _nTabId; }
            set { _nTabId = value; }
        }

        /// <summary>
        /// Hands protobuf-net a store for unknown tags read off the wire; the store is only created
        /// when createIfMissing is true, and whatever it holds is written back on the next
        /// serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as GC_BuyMergeGiftBox, a single required int under tag 1, but the field it
    /// carries is nRetType.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"CG_BuyMergeGiftBox")]
    public class CG_BuyMergeGiftBox : ProtoBuf.IExtensible
    {
    
        private int _nRetType;
        private ProtoBuf.IExtension extensionObject;

        public CG_BuyMergeGiftBox() { }

        /// <summary>
        /// Written on every serialize, including 0, so a reader always finds tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "nRetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRetType
        {
            get { return _nRetType; }
            set { _nRetType = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one nested SMDShenWangZhanJingData message under tag 1, serialized as a
    /// length-prefixed sub-message.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_ShenWangZhanJingData")]
    public class GC_ShenWangZhanJingData : ProtoBuf.IExtensible
    {
    
        private ProtoBuf.IExtension extensionObject;

        public GC_ShenWangZhanJingData() { }

        /// <summary>
        /// Null means the nested message is absent; the DefaultValue(null) below marks null as the
        /// default, so nothing is written for tag 1 until a value is assigned.
        /// </summary>
        private SMDShenWangZhanJingData _ShenWangZhanJingData = null;
        /// <summary>
        /// DataFormat.Default lets protobuf-net encode the nested type by that type's own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ShenWangZhanJingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenWangZhanJingData ShenWangZhanJingData
        {
            get { return _ShenWangZhanJingData; }
            set { _ShenWangZhanJingData = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a repeated SMDShenWangEquip list under tag 1; an empty list writes no bytes.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_AddShenWanItem")]
    public class GC_AddShenWanItem : ProtoBuf.IExtensible
    {
    
        private ProtoBuf.IExtension extensionObject;

        public GC_AddShenWanItem() { }

        /// <summary>
        /// Readonly and getter-only: callers fill this one list instead of replacing it, and
        /// protobuf-net appends decoded items into it, so it is never null.
        /// </summary>
        private readonly List<SMDShenWangEquip> _ShenWangEquipList = new List<SMDShenWangEquip>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "ShenWangEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDShenWangEquip> ShenWangEquipList
        {
            get { return _ShenWangEquipList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional fields, SeasonId under tag 1 and Guid under tag 2, each stored as a nullable so
    /// an unset field is left off the wire.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"CG_WearShenWangEquip")]
    public class CG_WearShenWangEquip : ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Null means "not set"; any assignment through the public property makes the field
        /// present, even an assignment of 0.
        /// </summary>
        private int? _SeasonId;
        private long? _Guid;
        private ProtoBuf.IExtension extensionObject;

        public CG_WearShenWangEquip() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get
            {
                // Reading an unset field yields 0, so callers must check SeasonIdSpecified to tell
                // a missing value from a real 0.
                int? temp = _SeasonId;
                return (int)(temp ?? (int)0);
            }
            // Any write, 0 included, marks the field present and causes it to be serialized.
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get
            {
                return _SeasonId != null;
            }
            set
            {
                // Acts only when the requested state differs from the current one. Example: with
                // _SeasonId null, setting true stores the getter's 0, so tag 1 is now written as
                // 0; setting false on a stored 7 drops it back to null; setting true on a stored 7
                // leaves 7 unchanged.
                if (value == (_SeasonId == null))
                    _SeasonId = value ? SeasonId : (int?)null;
            }
        }

        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether tag 1 is written, so an
        /// unset field costs no bytes.
        /// </summary>
        private bool ShouldSerializeSeasonId()
        {
            return SeasonIdSpecified;
        }

        /// <summary>
        /// Clears the value back to null through SeasonIdSpecified, following the
        /// System.ComponentModel Reset naming convention.
        /// </summary>
        private void ResetSeasonId()
        {
            SeasonIdSpecified = false;
        }

        /// <summary>
        /// Tag 2 is a 64-bit varint; the getter, Specified flag, ShouldSerialize and Reset below
        /// behave exactly like those for SeasonId.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                long? temp = _Guid;
                return (long)(temp ?? (long)0);
            }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get
            {
                return _Guid != null;
            }
            set
            {
                if (value == (_Guid == null))
                    _Guid = value ? Guid : (long?)null;
            }
        }

        private bool ShouldSerializeGuid()
        {
            return GuidSpecified;
        }

        private void ResetGuid()
        {
            GuidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CG_WearShenWangEquip: optional SeasonId under tag 1 and optional Guid under
    /// tag 2, each reading 0 when unset.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_WearShenWangEquip")]
    public class GC_WearShenWangEquip : ProtoBuf.IExtensible
    {
    
        private int? _SeasonId;
        private long? _Guid;
        private ProtoBuf.IExtension extensionObject;

        public GC_WearShenWangEquip() { }

        /// <summary>
        /// Optional tag 1; written only while SeasonIdSpecified is true, which any assignment makes
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get
            {
                int? temp = _SeasonId;
                return (int)(temp ?? (int)0);
            }
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get
            {
                return _SeasonId != null;
            }
            set
            {
                if (value == (_SeasonId == null))
                    _SeasonId = value ? SeasonId : (int?)null;
            }
        }

        private bool ShouldSerializeSeasonId()
        {
            return SeasonIdSpecified;
        }

        private void ResetSeasonId()
        {
            SeasonIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                long? temp = _Guid;
                return (long)(temp ?? (long)0);
            }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get
            {
                return _Guid != null;
            }
            set
            {
                // Setting true on an unset Guid stores 0, so a 0 is then sent; setting false
                // clears it.
                if (value == (_Guid == null))
                    _Guid = value ? Guid : (long?)null;
            }
        }

        private bool ShouldSerializeGuid()
        {
            return GuidSpecified;
        }

        private void ResetGuid()
        {
            GuidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Optional SeasonId under tag 1 and optional Guid under tag 2, with the same unset-reads-as-0
    /// behaviour as the wear messages.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"CG_FallOffShenWangEquip")]
    public class CG_FallOffShenWangEquip : ProtoBuf.IExtensible
    {
    
        private int? _SeasonId;
        private long? _Guid;
        private ProtoBuf.IExtension extensionObject;

        public CG_FallOffShenWangEquip() { }

        /// <summary>
        /// Left off the wire until assigned; after deserialization SeasonIdSpecified shows whether
        /// tag 1 was present.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get
            {
                int? temp = _SeasonId;
                return (int)(temp ?? (int)0);
            }
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get
            {
                return _SeasonId != null;
            }
            set
            {
                if (value == (_SeasonId == null))
                    _SeasonId = value ? SeasonId : (int?)null;
            }
        }

        private bool ShouldSerializeSeasonId()
        {
            return SeasonIdSpecified;
        }

        private void ResetSeasonId()
        {
            SeasonIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                long? temp = _Guid;
                return (long)(temp ?? (long)0);
            }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get
            {
                return _Guid != null;
            }
            set
            {
                if (value == (_Guid == null))
                    _Guid = value ? Guid : (long?)null;
            }
        }

        private bool ShouldSerializeGuid()
        {
            return GuidSpecified;
        }

        private void ResetGuid()
        {
            GuidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mirrors CG_FallOffShenWangEquip field for field and tag for tag.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_FallOffShenWangEquip")]
    public class GC_FallOffShenWangEquip : ProtoBuf.IExtensible
    {
    
        private int? _SeasonId;
        private long? _Guid;
        private ProtoBuf.IExtension extensionObject;

        public GC_FallOffShenWangEquip() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get
            {
                int? temp = _SeasonId;
                return (int)(temp ?? (int)0);
            }
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get
            {
                return _SeasonId != null;
            }
            set
            {
                if (value == (_SeasonId == null))
                    _SeasonId = value ? SeasonId : (int?)null;
            }
        }

        private bool ShouldSerializeSeasonId()
        {
            return SeasonIdSpecified;
        }

        private void ResetSeasonId()
        {
            SeasonIdSpecified = false;
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                long? temp = _Guid;
                return (long)(temp ?? (long)0);
            }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get
            {
                return _Guid != null;
            }
            set
            {
                if (value == (_Guid == null))
                    _Guid = value ? Guid : (long?)null;
            }
        }

        private bool ShouldSerializeGuid()
        {
            return GuidSpecified;
        }

        private void ResetGuid()
        {
            GuidSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a repeated list of 64-bit ids under tag 1 and nothing else.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"CG_DecomposeShenWangEquip")]
    public class CG_DecomposeShenWangEquip : ProtoBuf.IExtensible
    {
    
        private ProtoBuf.IExtension extensionObject;

        public CG_DecomposeShenWangEquip() { }

        /// <summary>
        /// Never null; each element is written as its own varint entry, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<long> _DecomposeList = new List<long>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "DecomposeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> DecomposeList
        {
            get { return _DecomposeList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the same kind of id list as CG_DecomposeShenWangEquip plus two optional long values
    /// under tags 2 and 3.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"GC_DecomposeShenWangEquip")]
    public class GC_DecomposeShenWangEquip : ProtoBuf.IExtensible
    {
    
        private ProtoBuf.IExtension extensionObject;

        private long? _CurrIntegral;
        private long? _PracticeIntegral;
        /// <summary>
        /// Tag numbers, not the order of field declaration, decide the wire layout, so this list is
        /// still tag 1.
        /// </summary>
        private readonly List<long> _DecomposeList = new List<long>();

        public GC_DecomposeShenWangEquip() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "DecomposeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> DecomposeList
        {
            get { return _DecomposeList; }
        }

        /// <summary>
        /// Optional tag 2; an unset value reads as 0, so check CurrIntegralSpecified before taking
        /// 0 as a real total.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "CurrIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurrIntegral
        {
            get
            {
                long? temp = _CurrIntegral;
                return (long)(temp ?? (long)0);
            }
            set { _CurrIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get
            {
                return _CurrIntegral != null;
            }
            set
            {
                // Setting true on an unset field stores 0 and turns on tag 2; setting false
                // removes it.
                if (value == (_CurrIntegral == null))
                    _CurrIntegral = value ? CurrIntegral : (long?)null;
            }
        }

        private bool ShouldSerializeCurrIntegral()
        {
            return CurrIntegralSpecified;
        }

        private void ResetCurrIntegral()
        {
            CurrIntegralSpecified = false;
        }

        /// <summary>
        /// Optional tag 3, following the same nullable pattern as CurrIntegral.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "PracticeIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PracticeIntegral
        {
            get
            {
                long? temp = _PracticeIntegral;
                return (long)(temp ?? (long)0);
            }
            set { _PracticeIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PracticeIntegralSpecified
        {
            get
            {
                return _PracticeIntegral != null;
            }
            set
            {
                // Setting false clears the stored value, so tag 3 is left out on the next
                // serialize.
                if (value == (_PracticeIntegral == null))
                    _PracticeIntegral = value ? PracticeIntegral : (long?)null;
            }
        }

        private bool ShouldSerializePracticeIntegral()
        {
            return PracticeIntegralSpecified;
        }

        private void ResetPracticeIntegral()
        {
            PracticeIntegralSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries two optional ints, Type under tag 1 and Component under tag 2, both left off the
    /// wire until assigned.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name = @"CG_ZhanJiaMakeOrPractice")]
    public class CG_ZhanJiaMakeOrPractice : ProtoBuf.IExtensible
    {
    
        private int? _Type;
        private int? _Component;
        private ProtoBuf.IExtension extensionObject;

        public CG_ZhanJiaMakeOrPractice() { }

        /// <summary>
        /// Reads 0 when unset; TypeSpecified tells a missing Type from an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get
            {
                int? temp = _Type;
                return (int)(temp ?? (int)0);
            }
            set { _Type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get
            {
                return _Type != null;
            }
            set
            {
                if (value == (_Type == null))
                    _Type = value ? Type : (int?)null;
            }
        }

        private bool ShouldSerializeType()
        {
            return TypeSpecified;
        }

        private void ResetType()
        {
            TypeSpecified = false;
        }

        /// <summary>
        /// Independent of Type: either field can be sent alone, and a reader sees 0 for whichever
        /// is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get
            {
                int? temp = _Component;
                return (int)(temp ?? (int)0);
            }
            set { _Component = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get
            {
                return _Component != null;
            }
            set
            {
                // Only a change of presence does anything; for example, on an unset Component,
                // setting true stores 0.
                if (value == (_Component == null))
                    _Component = value ? Component : (int?)null;
            }
        }

        private bool ShouldSerializeComponent()
        {
            return ComponentSpecified;
        }

        private void ResetComponent()
        {
            ComponentSpecified = false;
        }

        /// <summary>
        /// Keeps tags this class does not declare, so forwarding a decoded message keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
