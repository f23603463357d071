/*
 * Declares protobuf-net contracts for item traffic. Small messages carry a guid, an id, an index
 * or a count, and larger snapshots carry lists of SMDComItem, SMDEquipItem, SMDEquipFavUnit or
 * SMDEquipExAttr. Scalars marked IsRequired are written every time, even when zero. Optional
 * scalars keep a nullable backing field with a Specified flag and ShouldSerialize/Reset hooks, so
 * protobuf-net writes them only when present. Lists are created once, exposed without setters and
 * filled by appending, and every class keeps an extension store so undeclared fields pass through
 * untouched.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace Shark
{
    /// <summary>
    /// Both members are required, so an unset guid or id goes out as 0 rather than being left off
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="CG_ReceiveTmpItem_Ask")]
    public class CG_ReceiveTmpItem_Ask : IExtensible
    {
        private long _ItemGuid;
        [ProtoMember(1, IsRequired=true, Name="ItemGuid", DataFormat=DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return this._ItemGuid; }
            set { this._ItemGuid = value; }
        }

        private int _ItemId;
        [ProtoMember(2, IsRequired=true, Name="ItemId", DataFormat=DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return this._ItemId; }
            set { this._ItemId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so it serializes to an empty payload unless its extension store holds
    /// undeclared fields picked up on read.
    /// </summary>
    [Serializable, ProtoContract(Name="CG_OnceReceiveTmpItem_Ask")]
    public class CG_OnceReceiveTmpItem_Ask : IExtensible
    {

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_AddTmpItem")]
    public class GC_AddTmpItem : IExtensible
    {
        /// <summary>
        /// Readonly and created here, so the getter never returns null; protobuf-net appends
        /// decoded elements to this same instance, and an empty list writes nothing for field 1.
        /// </summary>
        private readonly List<SMDComItem> _ComTmpBagItemList = new List<SMDComItem>();
        /// <summary>
        /// Repeated and not packed, so each element is written as its own entry tagged 1.
        /// </summary>
        [ProtoMember(1, Name="ComTmpBagItemList", DataFormat=DataFormat.Default)]
        public List<SMDComItem> ComTmpBagItemList
        {
            get { return this._ComTmpBagItemList; }
        }

        private readonly List<SMDEquipItem> _EquipTmpBagItemList = new List<SMDEquipItem>();
        [ProtoMember(2, Name="EquipTmpBagItemList", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> EquipTmpBagItemList
        {
            get { return this._EquipTmpBagItemList; }
        }

        /// <summary>
        /// Null means absent; the getter turns null into false, so an absent flag and an explicit
        /// false read alike and only IsNoTipSpecified tells them apart.
        /// </summary>
        private bool? _IsNoTip;
        [ProtoMember(3, IsRequired=false, Name="IsNoTip", DataFormat=DataFormat.Default)]
        public bool IsNoTip
        {
            get { return this._IsNoTip.GetValueOrDefault(); }
            set { this._IsNoTip = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IsNoTipSpecified
        {
            get { return this._IsNoTip != null; }
            // Takes effect only when the requested presence differs from the current one. With
            // _IsNoTip null, setting true stores IsNoTip, which reads false, so the field becomes
            // present as false; with _IsNoTip true, setting false resets it to null and the true
            // is lost; setting true again changes nothing.
            set { if (value == (this._IsNoTip == null)) this._IsNoTip = value ? this.IsNoTip : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeIsNoTip and ResetIsNoTip by name to decide whether to
        /// write field 3 and to clear it, so renaming the property without renaming these breaks
        /// that link even though they are private.
        /// </summary>
        private bool ShouldSerializeIsNoTip() { return IsNoTipSpecified; }
        private void ResetIsNoTip() { IsNoTipSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Lazily creates the store for undeclared fields when createIfMissing is true; otherwise
        /// it returns whatever is already held.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_DeleteTmpItem")]
    public class GC_DeleteTmpItem : IExtensible
    {
        /// <summary>
        /// Same layout as CG_ReceiveTmpItem_Ask: guid at field 1 and id at field 2, both required.
        /// </summary>
        private long _ItemGuid;
        [ProtoMember(1, IsRequired=true, Name="ItemGuid", DataFormat=DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return this._ItemGuid; }
            set { this._ItemGuid = value; }
        }

        private int _ItemId;
        [ProtoMember(2, IsRequired=true, Name="ItemId", DataFormat=DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return this._ItemId; }
            set { this._ItemId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_ItemList")]
    public class GC_ItemList : IExtensible
    {
        /// <summary>
        /// Each of the nine lists has its own field number from 1 to 9 and its own instance;
        /// nothing here checks an entry against the other lists.
        /// </summary>
        private readonly List<SMDComItem> _m_lstComItemInBag = new List<SMDComItem>();
        [ProtoMember(1, Name="m_lstComItemInBag", DataFormat=DataFormat.Default)]
        public List<SMDComItem> m_lstComItemInBag
        {
            get { return this._m_lstComItemInBag; }
        }

        private readonly List<SMDEquipItem> _m_lstEquipItemInBag = new List<SMDEquipItem>();
        [ProtoMember(2, Name="m_lstEquipItemInBag", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstEquipItemInBag
        {
            get { return this._m_lstEquipItemInBag; }
        }

        /// <summary>
        /// Holds SMDEquipItem like fields 2, 5 and 7; only the field number separates these lists
        /// on the wire.
        /// </summary>
        private readonly List<SMDEquipItem> _m_lstEquipItemEquiped = new List<SMDEquipItem>();
        [ProtoMember(3, Name="m_lstEquipItemEquiped", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstEquipItemEquiped
        {
            get { return this._m_lstEquipItemEquiped; }
        }

        private readonly List<SMDComItem> _m_lstComItemInTmpBag = new List<SMDComItem>();
        [ProtoMember(4, Name="m_lstComItemInTmpBag", DataFormat=DataFormat.Default)]
        public List<SMDComItem> m_lstComItemInTmpBag
        {
            get { return this._m_lstComItemInTmpBag; }
        }

        private readonly List<SMDEquipItem> _m_lstEquipItemInTmpBag = new List<SMDEquipItem>();
        [ProtoMember(5, Name="m_lstEquipItemInTmpBag", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstEquipItemInTmpBag
        {
            get { return this._m_lstEquipItemInTmpBag; }
        }

        private readonly List<SMDComItem> _m_lstWarehouseComItem = new List<SMDComItem>();
        [ProtoMember(6, Name="m_lstWarehouseComItem", DataFormat=DataFormat.Default)]
        public List<SMDComItem> m_lstWarehouseComItem
        {
            get { return this._m_lstWarehouseComItem; }
        }

        private readonly List<SMDEquipItem> _m_lstWarehouseEquip = new List<SMDEquipItem>();
        [ProtoMember(7, Name="m_lstWarehouseEquip", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstWarehouseEquip
        {
            get { return this._m_lstWarehouseEquip; }
        }

        /// <summary>
        /// Fields 8 and 9 share the element type SMDEquipFavUnit but are decoded into separate
        /// lists by their numbers.
        /// </summary>
        private readonly List<SMDEquipFavUnit> _m_lstEquipItemFaved = new List<SMDEquipFavUnit>();
        [ProtoMember(8, Name="m_lstEquipItemFaved", DataFormat=DataFormat.Default)]
        public List<SMDEquipFavUnit> m_lstEquipItemFaved
        {
            get { return this._m_lstEquipItemFaved; }
        }

        private readonly List<SMDEquipFavUnit> _m_lstEquipItemWithIndex = new List<SMDEquipFavUnit>();
        [ProtoMember(9, Name="m_lstEquipItemWithIndex", DataFormat=DataFormat.Default)]
        public List<SMDEquipFavUnit> m_lstEquipItemWithIndex
        {
            get { return this._m_lstEquipItemWithIndex; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_EquipSopList")]
    public class GC_EquipSopList : IExtensible
    {
        /// <summary>
        /// Field 1 is the list and field 2 the required EquipGuidId, so a message with an empty
        /// list still carries the id.
        /// </summary>
        private readonly List<SMDEquipExAttr> _EquipExAttrSopList = new List<SMDEquipExAttr>();
        [ProtoMember(1, Name="EquipExAttrSopList", DataFormat=DataFormat.Default)]
        public List<SMDEquipExAttr> EquipExAttrSopList
        {
            get { return this._EquipExAttrSopList; }
        }

        private long _EquipGuidId;
        [ProtoMember(2, IsRequired=true, Name="EquipGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuidId
        {
            get { return this._EquipGuidId; }
            set { this._EquipGuidId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_DROPITEM_INFO")]
    public class GC_DROPITEM_INFO : IExtensible
    {
        private int _objId;
        [ProtoMember(1, IsRequired=true, Name="objId", DataFormat=DataFormat.TwosComplement)]
        public int objId
        {
            get { return this._objId; }
            set { this._objId = value; }
        }

        /// <summary>
        /// Repeated longs without packing, so each guid is written as its own tagged varint and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<long> _ownerGuid = new List<long>();
        [ProtoMember(2, Name="ownerGuid", DataFormat=DataFormat.TwosComplement)]
        public List<long> ownerGuid
        {
            get { return this._ownerGuid; }
        }

        /// <summary>
        /// Kept apart from ownerGuid; nothing in this class ties the two lengths together.
        /// </summary>
        private readonly List<int> _dropItemIds = new List<int>();
        [ProtoMember(3, Name="dropItemIds", DataFormat=DataFormat.TwosComplement)]
        public List<int> dropItemIds
        {
            get { return this._dropItemIds; }
        }

        private float _pos_x;
        /// <summary>
        /// FixedSize on a float writes four bytes per value in little-endian IEEE 754 form instead
        /// of a varint; only x and z are carried.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="pos_x", DataFormat=DataFormat.FixedSize)]
        public float pos_x
        {
            get { return this._pos_x; }
            set { this._pos_x = value; }
        }

        private float _pos_z;
        [ProtoMember(5, IsRequired=true, Name="pos_z", DataFormat=DataFormat.FixedSize)]
        public float pos_z
        {
            get { return this._pos_z; }
            set { this._pos_z = value; }
        }

        private int _LeftTime;
        /// <summary>
        /// A negative int is sign-extended to 64 bits for the varint and takes ten bytes; zero is
        /// still written because the field is required.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="LeftTime", DataFormat=DataFormat.TwosComplement)]
        public int LeftTime
        {
            get { return this._LeftTime; }
            set { this._LeftTime = value; }
        }

        private int _MonObjId;
        [ProtoMember(7, IsRequired=true, Name="MonObjId", DataFormat=DataFormat.TwosComplement)]
        public int MonObjId
        {
            get { return this._MonObjId; }
            set { this._MonObjId = value; }
        }

        private bool? _IsNeedPlayAnim;
        /// <summary>
        /// Same optional pattern as IsNoTip: absent reads as false, and only
        /// IsNeedPlayAnimSpecified shows whether field 8 arrived.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="IsNeedPlayAnim", DataFormat=DataFormat.Default)]
        public bool IsNeedPlayAnim
        {
            get { return this._IsNeedPlayAnim.GetValueOrDefault(); }
            set { this._IsNeedPlayAnim = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IsNeedPlayAnimSpecified
        {
            get { return this._IsNeedPlayAnim != null; }
            // Turning presence on stores false; turning it off discards the held value; a request
            // that matches the current presence changes nothing.
            set { if (value == (this._IsNeedPlayAnim == null)) this._IsNeedPlayAnim = value ? this.IsNeedPlayAnim : (bool?)null; }
        }
        /// <summary>
        /// Drives whether protobuf-net writes field 8, and is found by name.
        /// </summary>
        private bool ShouldSerializeIsNeedPlayAnim() { return IsNeedPlayAnimSpecified; }
        private void ResetIsNeedPlayAnim() { IsNeedPlayAnimSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_UpdateDropItem")]
    public class GC_UpdateDropItem : IExtensible
    {
        private int _objId;
        [ProtoMember(1, IsRequired=true, Name="objId", DataFormat=DataFormat.TwosComplement)]
        public int objId
        {
            get { return this._objId; }
            set { this._objId = value; }
        }

        private readonly List<long> _ownerList = new List<long>();
        [ProtoMember(2, Name="ownerList", DataFormat=DataFormat.TwosComplement)]
        public List<long> ownerList
        {
            get { return this._ownerList; }
        }

        /// <summary>
        /// Holds int indexes, not ids; this class does not check them against any list.
        /// </summary>
        private readonly List<int> _delIndexs = new List<int>();
        [ProtoMember(3, Name="delIndexs", DataFormat=DataFormat.TwosComplement)]
        public List<int> delIndexs
        {
            get { return this._delIndexs; }
        }

        /// <summary>
        /// Optional long; when absent the getter returns 0, so a zero guid and no guid look the
        /// same unless pickupGuidSpecified is read.
        /// </summary>
        private long? _pickupGuid;
        [ProtoMember(4, IsRequired=false, Name="pickupGuid", DataFormat=DataFormat.TwosComplement)]
        public long pickupGuid
        {
            get { return this._pickupGuid.GetValueOrDefault(); }
            set { this._pickupGuid = value; }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool pickupGuidSpecified
        {
            get { return this._pickupGuid != null; }
            // With _pickupGuid at 42, setting false clears it to null; setting true while null
            // stores 0 and makes field 4 present.
            set { if (value == (this._pickupGuid == null)) this._pickupGuid = value ? this.pickupGuid : (long?)null; }
        }
        /// <summary>
        /// These hooks make protobuf-net skip field 4 whenever _pickupGuid is null.
        /// </summary>
        private bool ShouldSerializepickupGuid() { return pickupGuidSpecified; }
        private void ResetpickupGuid() { pickupGuidSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three fields are required, so index is sent even when pickupAll is true; this class does
    /// not relate the two.
    /// </summary>
    [Serializable, ProtoContract(Name="CG_ASK_PICKUP_ITEM")]
    public class CG_ASK_PICKUP_ITEM : IExtensible
    {
        private int _objId;
        [ProtoMember(1, IsRequired=true, Name="objId", DataFormat=DataFormat.TwosComplement)]
        public int objId
        {
            get { return this._objId; }
            set { this._objId = value; }
        }

        private int _index;
        [ProtoMember(2, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public int index
        {
            get { return this._index; }
            set { this._index = value; }
        }

        private bool _pickupAll;
        /// <summary>
        /// A required bool goes out as varint 0 or 1 under field 3 on every write.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="pickupAll", DataFormat=DataFormat.Default)]
        public bool pickupAll
        {
            get { return this._pickupAll; }
            set { this._pickupAll = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as GC_AddTmpItem: two lists at fields 1 and 2 and the optional IsNoTip at field
    /// 3.
    /// </summary>
    [Serializable, ProtoContract(Name="GC_Add_ITEM")]
    public class GC_Add_ITEM : IExtensible
    {
        private readonly List<SMDComItem> _m_lstComItem = new List<SMDComItem>();
        [ProtoMember(1, Name="m_lstComItem", DataFormat=DataFormat.Default)]
        public List<SMDComItem> m_lstComItem
        {
            get { return this._m_lstComItem; }
        }

        private readonly List<SMDEquipItem> _m_lstEquip = new List<SMDEquipItem>();
        [ProtoMember(2, Name="m_lstEquip", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstEquip
        {
            get { return this._m_lstEquip; }
        }

        /// <summary>
        /// Absent reads as false; use IsNoTipSpecified to tell an unsent flag from a sent false.
        /// </summary>
        private bool? _IsNoTip;
        [ProtoMember(3, IsRequired=false, Name="IsNoTip", DataFormat=DataFormat.Default)]
        public bool IsNoTip
        {
            get { return this._IsNoTip.GetValueOrDefault(); }
            set { this._IsNoTip = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IsNoTipSpecified
        {
            get { return this._IsNoTip != null; }
            // Only a change of presence takes effect, so setting true on an absent flag yields a
            // present false.
            set { if (value == (this._IsNoTip == null)) this._IsNoTip = value ? this.IsNoTip : (bool?)null; }
        }
        private bool ShouldSerializeIsNoTip() { return IsNoTipSpecified; }
        private void ResetIsNoTip() { IsNoTipSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_Equiped_Equip")]
    public class GC_Equiped_Equip : IExtensible
    {
        /// <summary>
        /// The only field, so an empty list serializes to an empty payload.
        /// </summary>
        private readonly List<SMDEquipItem> _m_lstEquip = new List<SMDEquipItem>();
        [ProtoMember(1, Name="m_lstEquip", DataFormat=DataFormat.Default)]
        public List<SMDEquipItem> m_lstEquip
        {
            get { return this._m_lstEquip; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Guid at field 1 and count at field 2, both required, so a count of 0 is written rather than
    /// omitted.
    /// </summary>
    [Serializable, ProtoContract(Name="GC_Delet_ITEM")]
    public class GC_Delet_ITEM : IExtensible
    {
        private long _m_nItemGuid;
        [ProtoMember(1, IsRequired=true, Name="m_nItemGuid", DataFormat=DataFormat.TwosComplement)]
        public long m_nItemGuid
        {
            get { return this._m_nItemGuid; }
            set { this._m_nItemGuid = value; }
        }

        private int _m_nItemCount;
        [ProtoMember(2, IsRequired=true, Name="m_nItemCount", DataFormat=DataFormat.TwosComplement)]
        public int m_nItemCount
        {
            get { return this._m_nItemCount; }
            set { this._m_nItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="CG_Add_BackPack_Capacity")]
    public class CG_Add_BackPack_Capacity : IExtensible
    {
        /// <summary>
        /// Required and unchecked here, so zero and negative counts are sent as given.
        /// </summary>
        private int _add_count;
        [ProtoMember(1, IsRequired=true, Name="add_count", DataFormat=DataFormat.TwosComplement)]
        public int add_count
        {
            get { return this._add_count; }
            set { this._add_count = value; }
        }

        /// <summary>
        /// Optional field 2: when absent the getter returns false, so code that reads only
        /// IsWarehouse treats an unsent flag like an explicit false.
        /// </summary>
        private bool? _IsWarehouse;
        [ProtoMember(2, IsRequired=false, Name="IsWarehouse", DataFormat=DataFormat.Default)]
        public bool IsWarehouse
        {
            get { return this._IsWarehouse.GetValueOrDefault(); }
            set { this._IsWarehouse = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IsWarehouseSpecified
        {
            get { return this._IsWarehouse != null; }
            // Enabling presence on a null field stores false; disabling it drops any held value.
            set { if (value == (this._IsWarehouse == null)) this._IsWarehouse = value ? this.IsWarehouse : (bool?)null; }
        }
        private bool ShouldSerializeIsWarehouse() { return IsWarehouseSpecified; }
        private void ResetIsWarehouse() { IsWarehouseSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_Add_BackPack_Capacity_Ret")]
    public class GC_Add_BackPack_Capacity_Ret : IExtensible
    {
        /// <summary>
        /// Optional int at field 1; when absent the getter returns 0, so read YBUnlockedSpecified
        /// to tell an unsent value from a sent zero.
        /// </summary>
        private int? _YBUnlocked;
        [ProtoMember(1, IsRequired=false, Name="YBUnlocked", DataFormat=DataFormat.TwosComplement)]
        public int YBUnlocked
        {
            get { return this._YBUnlocked.GetValueOrDefault(); }
            set { this._YBUnlocked = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool YBUnlockedSpecified
        {
            get { return this._YBUnlocked != null; }
            // With _YBUnlocked null, setting true stores 0; with it at 5, setting false clears it
            // to null and the 5 is lost.
            set { if (value == (this._YBUnlocked == null)) this._YBUnlocked = value ? this.YBUnlocked : (int?)null; }
        }
        private bool ShouldSerializeYBUnlocked() { return YBUnlockedSpecified; }
        private void ResetYBUnlocked() { YBUnlockedSpecified = false; }

        /// <summary>
        /// Second optional int; each optional field has its own nullable and its own hooks, so
        /// either can be present without the other.
        /// </summary>
        private int? _WarehouseSizeUnlocked;
        [ProtoMember(2, IsRequired=false, Name="WarehouseSizeUnlocked", DataFormat=DataFormat.TwosComplement)]
        public int WarehouseSizeUnlocked
        {
            get { return this._WarehouseSizeUnlocked.GetValueOrDefault(); }
            set { this._WarehouseSizeUnlocked = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool WarehouseSizeUnlockedSpecified
        {
            get { return this._WarehouseSizeUnlocked != null; }
            set { if (value == (this._WarehouseSizeUnlocked == null)) this._WarehouseSizeUnlocked = value ? this.WarehouseSizeUnlocked : (int?)null; }
        }
        /// <summary>
        /// protobuf-net writes field 2 only while _WarehouseSizeUnlocked holds a value.
        /// </summary>
        private bool ShouldSerializeWarehouseSizeUnlocked() { return WarehouseSizeUnlockedSpecified; }
        private void ResetWarehouseSizeUnlocked() { WarehouseSizeUnlockedSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Same lazily created extension store as the other contracts, kept per instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

}
