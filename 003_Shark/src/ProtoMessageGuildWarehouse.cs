/*
 * Defines protobuf-net data contracts for guild warehouse clean-up and exchange, wishes, passive
 * skills, offline and level rewards, and world boss events. Each class is a plain data holder that
 * a protobuf-net serializer reads and writes by the field numbers in its ProtoMember attributes.
 * Required scalars sit in plain fields and are always put on the wire. Optional scalars sit in
 * nullable fields, each paired with a Specified property and private ShouldSerialize and Reset
 * methods that protobuf-net finds by name. Repeated fields are read-only lists created with the
 * object, nested SMD types travel as embedded messages, and every class keeps an extension store
 * for fields it does not declare.
 */
namespace Shark
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// The contract name is the message name protobuf-net uses, for example when producing a .proto
    /// schema. The numbers in ProtoMember, not the property names, identify fields on the wire, so
    /// renumbering a member breaks compatibility with whatever reads or writes these messages on
    /// the other side.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="CG_CleanUpGuildWarehouse_Ask")]
    public class CG_CleanUpGuildWarehouse_Ask : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was not received. The AutoCleanCount getter turns
        /// null into 0, so check AutoCleanCountSpecified to tell an absent value from an explicit
        /// zero.
        /// </summary>
        private int? _AutoCleanCount;
        /// <summary>
        /// Readonly and created here, so ItemList is never null. An empty list writes nothing, and
        /// deserialization adds items to this same instance rather than replacing it.
        /// </summary>
        private readonly List<long> _ItemList = new List<long>();

        public CG_CleanUpGuildWarehouse_Ask() {}

        /// <summary>
        /// IsPacked is not set, so each long is written as its own tagged varint in TwosComplement
        /// form, and negative values cost ten bytes each. For example, three entries produce three
        /// separate field-1 records.
        /// </summary>
        [ProtoMember(1, Name="ItemList", DataFormat=DataFormat.TwosComplement)]
        public List<long> ItemList { get { return _ItemList; } }

        /// <summary>
        /// Any assignment, including 0, stores a value and flips AutoCleanCountSpecified to true.
        /// From then on, field 2 is written even when it equals the default.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="AutoCleanCount", DataFormat=DataFormat.TwosComplement)]
        public int AutoCleanCount
        {
            get { return _AutoCleanCount ?? default(int); }
            set { _AutoCleanCount = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML output and designer property
        /// lists. It exists only to expose and control whether the nullable field holds a value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool AutoCleanCountSpecified
        {
            get { return _AutoCleanCount != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Setting true on an unset field stores the getter's 0, setting false on a set field
            // clears it to null, and setting true when a value is present keeps that value.
            // Example: after AutoCleanCount = 5, Specified = true leaves 5, while Specified =
            // false gives null and the getter then reads 0.
            set { if (value == (_AutoCleanCount == null)) _AutoCleanCount = value ? this.AutoCleanCount : (int?)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerializeAutoCleanCount by name and skips field 2 when it
        /// returns false, so an unset count never reaches the wire.
        /// </summary>
        private bool ShouldSerializeAutoCleanCount() { return AutoCleanCountSpecified; }
        /// <summary>
        /// ResetAutoCleanCount is also found by name. It returns the member to the unset state by
        /// going through the Specified setter, which nulls the field.
        /// </summary>
        private void ResetAutoCleanCount() { AutoCleanCountSpecified = false; }
        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare, so they can
        /// be written back out unchanged. It stays null until something asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store in the field, through the ref argument,
        /// only when createIfMissing is true. Otherwise it returns whatever is already there, which
        /// may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Follows the same patterns as CG_CleanUpGuildWarehouse_Ask: required members as plain fields,
    /// optional ones as nullable fields with Specified, ShouldSerialize and Reset members, and a
    /// lazily created extension object.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_CleanUpGuildWarehouse_Ret")]
    public class GC_CleanUpGuildWarehouse_Ret : IExtensible
    {
        private int _RetType;
        /// <summary>
        /// Null until set. A null reference is not written, and DefaultValue(null) states that
        /// default for tools that read it.
        /// </summary>
        private SMDGuildWarehouse _GuildWarehouse = null;

        public GC_CleanUpGuildWarehouse_Ret() {}

        /// <summary>
        /// IsRequired makes protobuf-net write RetType on every serialize, even when it is 0.
        /// Because the backing field is a plain int, a reader cannot tell a sent 0 from a missing
        /// one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="RetType", DataFormat=DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// DataFormat.Default on a class-typed member means SMDGuildWarehouse is written as a
        /// length-prefixed embedded message under field 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="GuildWarehouse", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    [global::System.Serializable, ProtoContract(Name="CG_ExchangeItemFromGuildWarehouse_Ask")]
    public class CG_ExchangeItemFromGuildWarehouse_Ask : IExtensible
    {
        private long _EquipItemId;
        /// <summary>
        /// Unset and an explicit 0 both read as 0 through ItemNum. ItemNumSpecified is the only way
        /// to tell them apart, and only a set value is written to field 2.
        /// </summary>
        private int? _ItemNum;

        public CG_ExchangeItemFromGuildWarehouse_Ask() {}

        /// <summary>
        /// Required, so field 1 is always written; a default-constructed instance sends 0 as
        /// EquipItemId.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="EquipItemId", DataFormat=DataFormat.TwosComplement)]
        public long EquipItemId
        {
            get { return _EquipItemId; }
            set { _EquipItemId = value; }
        }

        [ProtoMember(2, IsRequired = false, Name="ItemNum", DataFormat=DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum ?? default(int); }
            set { _ItemNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool ItemNumSpecified
        {
            get { return _ItemNum != null; }
            set { if (value == (_ItemNum == null)) _ItemNum = value ? this.ItemNum : (int?)null; }
        }
        private bool ShouldSerializeItemNum() { return ItemNumSpecified; }
        private void ResetItemNum() { ItemNumSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Uses the same first two fields, with the same numbers, as GC_CleanUpGuildWarehouse_Ret, and
    /// adds an optional long as field 3.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_ExchangeItemFromGuildWarehouse_Ret")]
    public class GC_ExchangeItemFromGuildWarehouse_Ret : IExtensible
    {
        private int _RetType;
        private SMDGuildWarehouse _GuildWarehouse = null;
        /// <summary>
        /// Declared as long? so that an absent DonationIntegral stays distinguishable from 0. The
        /// getter hides this by returning 0 when the field is null.
        /// </summary>
        private long? _DonationIntegral;

        public GC_ExchangeItemFromGuildWarehouse_Ret() {}

        [ProtoMember(1, IsRequired = true, Name="RetType", DataFormat=DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        [ProtoMember(2, IsRequired = false, Name="GuildWarehouse", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }

        [ProtoMember(3, IsRequired = false, Name="DonationIntegral", DataFormat=DataFormat.TwosComplement)]
        public long DonationIntegral
        {
            get { return _DonationIntegral ?? default(long); }
            set { _DonationIntegral = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool DonationIntegralSpecified
        {
            get { return _DonationIntegral != null; }
            // Follows the same transition rules as the other Specified setters, but with a long?
            // cast: setting true on an unset field stores 0L.
            set { if (value == (_DonationIntegral == null)) _DonationIntegral = value ? this.DonationIntegral : (long?)null; }
        }
        private bool ShouldSerializeDonationIntegral() { return DonationIntegralSpecified; }
        private void ResetDonationIntegral() { DonationIntegralSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Carries one required int under field 1 and nothing else apart from the extension store.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="CG_Wish_Ask")]
    public class CG_Wish_Ask : IExtensible
    {
        private int _RetType;

        public CG_Wish_Ask() {}

        [ProtoMember(1, IsRequired = true, Name="RetType", DataFormat=DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Fields 1 and 2 are required and always written. Fields 3 to 8 are optional, each using the
    /// nullable-plus-Specified pattern, so a message can carry any subset of them.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_wish_ret")]
    public class GC_wish_ret : IExtensible
    {
        private bool _IsSuccess;
        private long _NextWishTick;
        /// <summary>
        /// Null until assigned. While it is null, NextxhWishTick reads 0 and
        /// ShouldSerializeNextxhWishTick keeps field 3 off the wire.
        /// </summary>
        private long? _NextxhWishTick;
        private int? _GetWishCount1;
        private int? _GetWishCount2;
        private int? _GetWishAddition1;
        private int? _GetWishAddition2;
        private int? _WishType;

        public GC_wish_ret() {}

        /// <summary>
        /// DataFormat.Default writes a bool as a varint of 0 or 1. Because the field is required,
        /// false is still sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="IsSuccess", DataFormat=DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="NextWishTick", DataFormat=DataFormat.TwosComplement)]
        public long NextWishTick
        {
            get { return _NextWishTick; }
            set { _NextWishTick = value; }
        }

        [ProtoMember(3, IsRequired = false, Name="NextxhWishTick", DataFormat=DataFormat.TwosComplement)]
        public long NextxhWishTick
        {
            get { return _NextxhWishTick ?? default(long); }
            set { _NextxhWishTick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool NextxhWishTickSpecified
        {
            get { return _NextxhWishTick != null; }
            set { if (value == (_NextxhWishTick == null)) _NextxhWishTick = value ? this.NextxhWishTick : (long?)null; }
        }
        private bool ShouldSerializeNextxhWishTick() { return NextxhWishTickSpecified; }
        private void ResetNextxhWishTick() { NextxhWishTickSpecified = false; }

        /// <summary>
        /// Fields 4 through 7 form two numbered pairs, and each member is independent. For example,
        /// GetWishCount1 can be specified while GetWishCount2 is absent, in which case only field 4
        /// is written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="GetWishCount1", DataFormat=DataFormat.TwosComplement)]
        public int GetWishCount1
        {
            get { return _GetWishCount1 ?? default(int); }
            set { _GetWishCount1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool GetWishCount1Specified
        {
            get { return _GetWishCount1 != null; }
            set { if (value == (_GetWishCount1 == null)) _GetWishCount1 = value ? this.GetWishCount1 : (int?)null; }
        }
        private bool ShouldSerializeGetWishCount1() { return GetWishCount1Specified; }
        private void ResetGetWishCount1() { GetWishCount1Specified = false; }

        [ProtoMember(5, IsRequired = false, Name="GetWishCount2", DataFormat=DataFormat.TwosComplement)]
        public int GetWishCount2
        {
            get { return _GetWishCount2 ?? default(int); }
            set { _GetWishCount2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool GetWishCount2Specified
        {
            get { return _GetWishCount2 != null; }
            set { if (value == (_GetWishCount2 == null)) _GetWishCount2 = value ? this.GetWishCount2 : (int?)null; }
        }
        private bool ShouldSerializeGetWishCount2() { return GetWishCount2Specified; }
        private void ResetGetWishCount2() { GetWishCount2Specified = false; }

        [ProtoMember(6, IsRequired = false, Name="GetWishAddition1", DataFormat=DataFormat.TwosComplement)]
        public int GetWishAddition1
        {
            get { return _GetWishAddition1 ?? default(int); }
            set { _GetWishAddition1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool GetWishAddition1Specified
        {
            get { return _GetWishAddition1 != null; }
            set { if (value == (_GetWishAddition1 == null)) _GetWishAddition1 = value ? this.GetWishAddition1 : (int?)null; }
        }
        private bool ShouldSerializeGetWishAddition1() { return GetWishAddition1Specified; }
        private void ResetGetWishAddition1() { GetWishAddition1Specified = false; }

        [ProtoMember(7, IsRequired = false, Name="GetWishAddition2", DataFormat=DataFormat.TwosComplement)]
        public int GetWishAddition2
        {
            get { return _GetWishAddition2 ?? default(int); }
            set { _GetWishAddition2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool GetWishAddition2Specified
        {
            get { return _GetWishAddition2 != null; }
            set { if (value == (_GetWishAddition2 == null)) _GetWishAddition2 = value ? this.GetWishAddition2 : (int?)null; }
        }
        private bool ShouldSerializeGetWishAddition2() { return GetWishAddition2Specified; }
        private void ResetGetWishAddition2() { GetWishAddition2Specified = false; }

        [ProtoMember(8, IsRequired = false, Name="WishType", DataFormat=DataFormat.TwosComplement)]
        public int WishType
        {
            get { return _WishType ?? default(int); }
            set { _WishType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool WishTypeSpecified
        {
            get { return _WishType != null; }
            // If a decoded value of 2 is present, setting WishTypeSpecified = true keeps 2. On a
            // fresh instance, the same call stores 0 and causes field 8 to be written as 0.
            set { if (value == (_WishType == null)) _WishType = value ? this.WishType : (int?)null; }
        }
        private bool ShouldSerializeWishType() { return WishTypeSpecified; }
        private void ResetWishType() { WishTypeSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// A default-constructed instance still writes SkillId = 0, because field 1 is required.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_AddNewPassiveSkill")]
    public class GC_AddNewPassiveSkill : IExtensible
    {
        private int _SkillId;

        public GC_AddNewPassiveSkill() {}

        [ProtoMember(1, IsRequired = true, Name="SkillId", DataFormat=DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Every member is required, so all eight fields are written on every serialize, including zero
    /// counters.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_OfflineReward")]
    public class GC_OfflineReward : IExtensible
    {
        private long _Exp;
        private int _OldLvl;
        private int _OCMinute;
        private int _PurpleEquipCount;
        private int _OrangeEquipCount;
        private int _DevourCount;
        private int _NowLvl;
        /// <summary>
        /// Starts null and is not created by the constructor, so a freshly built instance holds no
        /// RewardInfo until one is assigned.
        /// </summary>
        private SMDOfflineReward _RewardInfo = null;

        public GC_OfflineReward() {}

        /// <summary>
        /// Exp is a long while the other counters are int, so only this member can hold values
        /// above int.MaxValue (2,147,483,647).
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="Exp", DataFormat=DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="OldLvl", DataFormat=DataFormat.TwosComplement)]
        public int OldLvl
        {
            get { return _OldLvl; }
            set { _OldLvl = value; }
        }

        [ProtoMember(3, IsRequired = true, Name="OCMinute", DataFormat=DataFormat.TwosComplement)]
        public int OCMinute
        {
            get { return _OCMinute; }
            set { _OCMinute = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="PurpleEquipCount", DataFormat=DataFormat.TwosComplement)]
        public int PurpleEquipCount
        {
            get { return _PurpleEquipCount; }
            set { _PurpleEquipCount = value; }
        }

        [ProtoMember(5, IsRequired = true, Name="OrangeEquipCount", DataFormat=DataFormat.TwosComplement)]
        public int OrangeEquipCount
        {
            get { return _OrangeEquipCount; }
            set { _OrangeEquipCount = value; }
        }

        [ProtoMember(6, IsRequired = true, Name="DevourCount", DataFormat=DataFormat.TwosComplement)]
        public int DevourCount
        {
            get { return _DevourCount; }
            set { _DevourCount = value; }
        }

        [ProtoMember(7, IsRequired = true, Name="NowLvl", DataFormat=DataFormat.TwosComplement)]
        public int NowLvl
        {
            get { return _NowLvl; }
            set { _NowLvl = value; }
        }

        /// <summary>
        /// Written as a length-prefixed embedded message under field 8, like the other
        /// DataFormat.Default class-typed members.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name="RewardInfo", DataFormat=DataFormat.Default)]
        public SMDOfflineReward RewardInfo
        {
            get { return _RewardInfo; }
            set { _RewardInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Two required flags, both written even when false.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_OpenLevelReward")]
    public class GC_OpenLevelReward : IExtensible
    {
        private bool _ShowOfflineUI;
        private bool _ShowPanel;

        public GC_OpenLevelReward() {}

        [ProtoMember(1, IsRequired = true, Name="ShowOfflineUI", DataFormat=DataFormat.Default)]
        public bool ShowOfflineUI
        {
            get { return _ShowOfflineUI; }
            set { _ShowOfflineUI = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="ShowPanel", DataFormat=DataFormat.Default)]
        public bool ShowPanel
        {
            get { return _ShowPanel; }
            set { _ShowPanel = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Holds a required embedded SMDBossData and a required flag. The constructor leaves BossData
    /// null until it is assigned.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_WorldBossDie")]
    public class GC_WorldBossDie : IExtensible
    {
        private SMDBossData _BossData = null;
        private bool _IsFirstKill;

        public GC_WorldBossDie() {}

        [ProtoMember(1, IsRequired = true, Name="BossData", DataFormat=DataFormat.Default)]
        public SMDBossData BossData
        {
            get { return _BossData; }
            set { _BossData = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="IsFirstKill", DataFormat=DataFormat.Default)]
        public bool IsFirstKill
        {
            get { return _IsFirstKill; }
            set { _IsFirstKill = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// One required int; a default-constructed instance sends SceneId = 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_WorldBossRefresh")]
    public class GC_WorldBossRefresh : IExtensible
    {
        private int _SceneId;

        public GC_WorldBossRefresh() {}

        [ProtoMember(1, IsRequired = true, Name="SceneId", DataFormat=DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// Combines one repeated message list, two optional longs and two repeated long lists. The
    /// lists are never null, and the optional times report 0 when absent.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="GC_WanMoDaoBossRefresh")]
    public class GC_WanMoDaoBossRefresh : IExtensible
    {
        private long? _RefreshTime;
        private long? _LifeTime;
        /// <summary>
        /// Each SMDBossData in BossDataList is written as its own length-prefixed field-1 entry,
        /// and decoding appends to this same list.
        /// </summary>
        private readonly List<SMDBossData> _BossDataList = new List<SMDBossData>();
        private readonly List<long> _ShenShiBossTime = new List<long>();
        private readonly List<long> _ShenShiTuTengTime = new List<long>();

        public GC_WanMoDaoBossRefresh() {}

        [ProtoMember(1, Name="BossDataList", DataFormat=DataFormat.Default)]
        public List<SMDBossData> BossDataList { get { return _BossDataList; } }

        /// <summary>
        /// RefreshTime and LifeTime are independent: either may be present without the other, and
        /// each needs its own Specified check before a 0 can be trusted as real.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="RefreshTime", DataFormat=DataFormat.TwosComplement)]
        public long RefreshTime
        {
            get { return _RefreshTime ?? default(long); }
            set { _RefreshTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool RefreshTimeSpecified
        {
            get { return _RefreshTime != null; }
            set { if (value == (_RefreshTime == null)) _RefreshTime = value ? this.RefreshTime : (long?)null; }
        }
        private bool ShouldSerializeRefreshTime() { return RefreshTimeSpecified; }
        private void ResetRefreshTime() { RefreshTimeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name="LifeTime", DataFormat=DataFormat.TwosComplement)]
        public long LifeTime
        {
            get { return _LifeTime ?? default(long); }
            set { _LifeTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool LifeTimeSpecified
        {
            get { return _LifeTime != null; }
            set { if (value == (_LifeTime == null)) _LifeTime = value ? this.LifeTime : (long?)null; }
        }
        private bool ShouldSerializeLifeTime() { return LifeTimeSpecified; }
        private void ResetLifeTime() { LifeTimeSpecified = false; }

        /// <summary>
        /// Fields 4 and 5 are separate lists with no enforced link between their lengths. For
        /// example, three values in ShenShiBossTime and none in ShenShiTuTengTime write three
        /// field-4 entries and no field 5.
        /// </summary>
        [ProtoMember(4, Name="ShenShiBossTime", DataFormat=DataFormat.TwosComplement)]
        public List<long> ShenShiBossTime { get { return _ShenShiBossTime; } }

        [ProtoMember(5, Name="ShenShiTuTengTime", DataFormat=DataFormat.TwosComplement)]
        public List<long> ShenShiTuTengTime { get { return _ShenShiTuTengTime; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// One required int under field 1; a default-constructed instance sends BossId = 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name="CG_RequestGoToWorldBoss")]
    public class CG_RequestGoToWorldBoss : IExtensible
    {
        private int _BossId;

        public CG_RequestGoToWorldBoss() {}

        [ProtoMember(1, IsRequired = true, Name="BossId", DataFormat=DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
