/*
 * Defines the protobuf-net message contracts for this part of the Shark protocol, in which each
 * ProtoMember number fixes a property's place on the wire. The library reads these attributes to
 * serialize and deserialize, so numbers and DataFormat must match the peer's schema even if C#
 * names change. Optional scalars are kept in nullable backing fields, so "never set" differs from
 * "set to zero". A paired Specified property and private ShouldSerialize/Reset methods expose that
 * presence and decide whether the field is written. Repeated fields are read-only lists that
 * deserialization appends into, and each class keeps an extension object that holds unrecognised
 * fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Shark
{

    /// <summary>
    /// Reply carrying a result code and a model id, both required, plus an optional flag whose
    /// absence is distinguishable from false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ChangePkModel")]
    public class GC_ChangePkModel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required scalars use a plain backing field with no presence tracking, so 0 is written
        /// like any other value. ZigZag maps -1 to 1 and 1 to 2, so a negative Result such as -1
        /// takes one varint byte instead of the ten a plain negative int32 would need.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Result
        {
            get => _Result;
            set => _Result = value;
        }
        /// <summary>
        /// Field 2 follows the same required ZigZag rule as Result; the peer must use ZigZag
        /// (sint32) too, or values decode wrongly.
        /// </summary>
        private int _PkModelId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PkModelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int PkModelId
        {
            get => _PkModelId;
            set => _PkModelId = value;
        }
        /// <summary>
        /// Null means the flag never arrived or was never assigned; any assignment through
        /// IsNoTips, even false, makes it present.
        /// </summary>
        private bool? _IsNoTips;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"IsNoTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsNoTips
        {
            // Reading an unset flag returns false, which is indistinguishable from an explicit
            // false; check IsNoTipsSpecified when the difference matters.
            get => _IsNoTips ?? default(bool);
            set => _IsNoTips = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsNoTipsSpecified
        {
            get => _IsNoTips != null;
            // Only acts when the requested state differs from the current one. Setting true while
            // null stores the current getter value, false, so the field becomes present as false.
            // Setting false while present clears it to null. Setting true while already present
            // leaves the stored value untouched.
            set { if (value == (_IsNoTips == null)) _IsNoTips = value ? IsNoTips : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel find ShouldSerialize&lt;Name&gt; and
        /// Reset&lt;Name&gt; by name, so renaming the property without these breaks the link. When
        /// this returns false the optional field is left out of the output.
        /// </summary>
        private bool ShouldSerializeIsNoTips() => IsNoTipsSpecified;
        private void ResetIsNoTips() => IsNoTipsSpecified = false;

        /// <summary>
        /// Starts null and is created by Extensible.GetExtensionObject only when createIfMissing is
        /// true. It keeps fields with numbers this class does not declare, so they can be written
        /// back out. The interface method is implemented explicitly, so it is reachable only
        /// through IExtensible.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Payload for showing an item in chat: one required Equip message plus optional levels, ids,
    /// nested item messages and repeated attribute and suit lists, numbered 1 to 25.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatShowEquip")]
    public class ChatShowEquip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equip is the only required member, so code building this message must assign it before
        /// serializing.
        /// </summary>
        private SMDEquipItem _Equip;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDEquipItem Equip
        {
            get => _Equip;
            set => _Equip = value;
        }
        /// <summary>
        /// Same nullable-plus-Specified pattern as the other optional ints: a 0 read from
        /// GodEquipLevel does not prove the field was sent.
        /// </summary>
        private int? _GodEquipLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GodEquipLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int GodEquipLevel
        {
            get => _GodEquipLevel ?? default(int);
            set => _GodEquipLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GodEquipLevelSpecified
        {
            get => _GodEquipLevel != null;
            set { if (value == (_GodEquipLevel == null)) _GodEquipLevel = value ? GodEquipLevel : (int?)null; }
        }
        private bool ShouldSerializeGodEquipLevel() => GodEquipLevelSpecified;
        private void ResetGodEquipLevel() => GodEquipLevelSpecified = false;

        /// <summary>
        /// Optional sub-messages need no Specified pair, because a null reference already means
        /// absent. DefaultValue(null) marks null as the default, so a null field is skipped on
        /// write.
        /// </summary>
        private SMDEquipInlayUnit _EquipInlayUnit = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"EquipInlayUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDEquipInlayUnit))]
        public SMDEquipInlayUnit EquipInlayUnit
        {
            get => _EquipInlayUnit;
            set => _EquipInlayUnit = value;
        }
        /// <summary>
        /// Like every optional int here, TattooLevel uses ZigZag and is written only while its
        /// backing field is non-null.
        /// </summary>
        private int? _TattooLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TattooLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TattooLevel
        {
            get => _TattooLevel ?? default(int);
            set => _TattooLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TattooLevelSpecified
        {
            get => _TattooLevel != null;
            set { if (value == (_TattooLevel == null)) _TattooLevel = value ? TattooLevel : (int?)null; }
        }
        private bool ShouldSerializeTattooLevel() => TattooLevelSpecified;
        private void ResetTattooLevel() => TattooLevelSpecified = false;

        /// <summary>
        /// Clearing EquipQHLevelSpecified, or calling ResetEquipQHLevel, drops the value so it is
        /// no longer serialized.
        /// </summary>
        private int? _EquipQHLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"EquipQHLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int EquipQHLevel
        {
            get => _EquipQHLevel ?? default(int);
            set => _EquipQHLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool EquipQHLevelSpecified
        {
            get => _EquipQHLevel != null;
            set { if (value == (_EquipQHLevel == null)) _EquipQHLevel = value ? EquipQHLevel : (int?)null; }
        }
        private bool ShouldSerializeEquipQHLevel() => EquipQHLevelSpecified;
        private void ResetEquipQHLevel() => EquipQHLevelSpecified = false;

        /// <summary>
        /// VipLvl is optional; a receiver sees 0 both for "not sent" and "sent as 0" unless it
        /// checks VipLvlSpecified.
        /// </summary>
        private int? _VipLvl;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"VipLvl", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int VipLvl
        {
            get => _VipLvl ?? default(int);
            set => _VipLvl = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool VipLvlSpecified
        {
            get => _VipLvl != null;
            set { if (value == (_VipLvl == null)) _VipLvl = value ? VipLvl : (int?)null; }
        }
        private bool ShouldSerializeVipLvl() => VipLvlSpecified;
        private void ResetVipLvl() => VipLvlSpecified = false;

        /// <summary>
        /// The list has no setter and is created with the object, so it is never null;
        /// deserialization adds elements to it and callers must Clear it to reuse an instance. Each
        /// long is ZigZag-encoded, and Options does not request packed encoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _XiLianAttrList = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(7, Name = @"XiLianAttrList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<long> XiLianAttrList => _XiLianAttrList;

        /// <summary>
        /// Each SMDSuitData element is written as its own length-delimited entry under field 8, in
        /// list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDSuitData> _EquipSuitDataList = new global::System.Collections.Generic.List<SMDSuitData>();
        [global::ProtoBuf.ProtoMember(8, Name = @"EquipSuitDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDSuitData> EquipSuitDataList => _EquipSuitDataList;

        /// <summary>
        /// Component is optional with presence tracking, same rules as the other nullable ints.
        /// </summary>
        private int? _Component;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Component", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Component
        {
            get => _Component ?? default(int);
            set => _Component = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get => _Component != null;
            set { if (value == (_Component == null)) _Component = value ? Component : (int?)null; }
        }
        private bool ShouldSerializeComponent() => ComponentSpecified;
        private void ResetComponent() => ComponentSpecified = false;

        /// <summary>
        /// A 64-bit optional value; ZigZag on long maps -1 to 1, so small negatives stay short
        /// while values near the long range take up to ten bytes.
        /// </summary>
        private long? _ShouHuLimit;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ShouHuLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long ShouHuLimit
        {
            get => _ShouHuLimit ?? default(long);
            set => _ShouHuLimit = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShouHuLimitSpecified
        {
            get => _ShouHuLimit != null;
            set { if (value == (_ShouHuLimit == null)) _ShouHuLimit = value ? ShouHuLimit : (long?)null; }
        }
        private bool ShouldSerializeShouHuLimit() => ShouHuLimitSpecified;
        private void ResetShouHuLimit() => ShouHuLimitSpecified = false;

        /// <summary>
        /// OwnerLevel is skipped on write unless it has been assigned or received.
        /// </summary>
        private int? _OwnerLevel;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"OwnerLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int OwnerLevel
        {
            get => _OwnerLevel ?? default(int);
            set => _OwnerLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OwnerLevelSpecified
        {
            get => _OwnerLevel != null;
            set { if (value == (_OwnerLevel == null)) _OwnerLevel = value ? OwnerLevel : (int?)null; }
        }
        private bool ShouldSerializeOwnerLevel() => OwnerLevelSpecified;
        private void ResetOwnerLevel() => OwnerLevelSpecified = false;

        /// <summary>
        /// Null GhostUnit means no nested message is sent for field 12.
        /// </summary>
        private SMDEquipFuLingUnit _GhostUnit = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"GhostUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDEquipFuLingUnit))]
        public SMDEquipFuLingUnit GhostUnit
        {
            get => _GhostUnit;
            set => _GhostUnit = value;
        }
        /// <summary>
        /// LingGongCSId and LingYuCSId below are separate optional ints with independent presence;
        /// setting one does not affect the other.
        /// </summary>
        private int? _LingGongCSId;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"LingGongCSId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int LingGongCSId
        {
            get => _LingGongCSId ?? default(int);
            set => _LingGongCSId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LingGongCSIdSpecified
        {
            get => _LingGongCSId != null;
            set { if (value == (_LingGongCSId == null)) _LingGongCSId = value ? LingGongCSId : (int?)null; }
        }
        private bool ShouldSerializeLingGongCSId() => LingGongCSIdSpecified;
        private void ResetLingGongCSId() => LingGongCSIdSpecified = false;

        private int? _LingYuCSId;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"LingYuCSId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int LingYuCSId
        {
            get => _LingYuCSId ?? default(int);
            set => _LingYuCSId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LingYuCSIdSpecified
        {
            get => _LingYuCSId != null;
            set { if (value == (_LingYuCSId == null)) _LingYuCSId = value ? LingYuCSId : (int?)null; }
        }
        private bool ShouldSerializeLingYuCSId() => LingYuCSIdSpecified;
        private void ResetLingYuCSId() => LingYuCSIdSpecified = false;

        /// <summary>
        /// Field 15 is the last number whose key fits in one byte: 15 shifted left 3 with wire type
        /// 2 gives 122, under 128.
        /// </summary>
        private SMDShenShouItem _ShenShouItem = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"ShenShouItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDShenShouItem))]
        public SMDShenShouItem ShenShouItem
        {
            get => _ShenShouItem;
            set => _ShenShouItem = value;
        }
        /// <summary>
        /// Field 16 is the first that needs a two-byte key: 16 shifted left 3 with varint wire type
        /// 0 gives 128, which exceeds one varint byte.
        /// </summary>
        private long? _FindID;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"FindID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long FindID
        {
            get => _FindID ?? default(long);
            set => _FindID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FindIDSpecified
        {
            get => _FindID != null;
            set { if (value == (_FindID == null)) _FindID = value ? FindID : (long?)null; }
        }
        private bool ShouldSerializeFindID() => FindIDSpecified;
        private void ResetFindID() => FindIDSpecified = false;

        /// <summary>
        /// Id is an optional int at field 17; like every field from 16 up, its key costs two bytes
        /// on the wire.
        /// </summary>
        private int? _Id;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Id
        {
            get => _Id ?? default(int);
            set => _Id = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IdSpecified
        {
            get => _Id != null;
            set { if (value == (_Id == null)) _Id = value ? Id : (int?)null; }
        }
        private bool ShouldSerializeId() => IdSpecified;
        private void ResetId() => IdSpecified = false;

        /// <summary>
        /// XingHunLevel follows the same optional ZigZag int pattern, written only while specified.
        /// </summary>
        private int? _XingHunLevel;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"XingHunLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int XingHunLevel
        {
            get => _XingHunLevel ?? default(int);
            set => _XingHunLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHunLevelSpecified
        {
            get => _XingHunLevel != null;
            set { if (value == (_XingHunLevel == null)) _XingHunLevel = value ? XingHunLevel : (int?)null; }
        }
        private bool ShouldSerializeXingHunLevel() => XingHunLevelSpecified;
        private void ResetXingHunLevel() => XingHunLevelSpecified = false;

        /// <summary>
        /// Optional nested BenYuanItem; null keeps field 19 out of the output.
        /// </summary>
        private SMDBenYuanItemUnit _BenYuanItem = null;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"BenYuanItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDBenYuanItemUnit))]
        public SMDBenYuanItemUnit BenYuanItem
        {
            get => _BenYuanItem;
            set => _BenYuanItem = value;
        }
        /// <summary>
        /// Repeated sub-messages; the read-only list starts empty and grows by appending, so one
        /// deserialization into a fresh instance yields exactly the received entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDEquipFusionData> _EquipFusionData = new global::System.Collections.Generic.List<SMDEquipFusionData>();
        [global::ProtoBuf.ProtoMember(20, Name = @"EquipFusionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDEquipFusionData> EquipFusionData => _EquipFusionData;

        /// <summary>
        /// The property name ZhanJiaItem differs from its type name; the wire uses only number 21,
        /// with Name set to "ZhanJiaItem".
        /// </summary>
        private SMDShenWangEquip _ZhanJiaItem = null;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"ZhanJiaItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDShenWangEquip))]
        public SMDShenWangEquip ZhanJiaItem
        {
            get => _ZhanJiaItem;
            set => _ZhanJiaItem = value;
        }
        /// <summary>
        /// Optional nested WarPetItem, absent while null.
        /// </summary>
        private SMDWarPetEquipData _WarPetItem = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"WarPetItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDWarPetEquipData))]
        public SMDWarPetEquipData WarPetItem
        {
            get => _WarPetItem;
            set => _WarPetItem = value;
        }
        /// <summary>
        /// The two ZhuHun levels at fields 23 and 24 are independent optional ints with their own
        /// Specified flags.
        /// </summary>
        private int? _ZhuHunShenBingLevel;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"ZhuHunShenBingLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ZhuHunShenBingLevel
        {
            get => _ZhuHunShenBingLevel ?? default(int);
            set => _ZhuHunShenBingLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ZhuHunShenBingLevelSpecified
        {
            get => _ZhuHunShenBingLevel != null;
            set { if (value == (_ZhuHunShenBingLevel == null)) _ZhuHunShenBingLevel = value ? ZhuHunShenBingLevel : (int?)null; }
        }
        private bool ShouldSerializeZhuHunShenBingLevel() => ZhuHunShenBingLevelSpecified;
        private void ResetZhuHunShenBingLevel() => ZhuHunShenBingLevelSpecified = false;

        private int? _ZhuHunBaoshiLevel;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"ZhuHunBaoshiLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ZhuHunBaoshiLevel
        {
            get => _ZhuHunBaoshiLevel ?? default(int);
            set => _ZhuHunBaoshiLevel = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ZhuHunBaoshiLevelSpecified
        {
            get => _ZhuHunBaoshiLevel != null;
            set { if (value == (_ZhuHunBaoshiLevel == null)) _ZhuHunBaoshiLevel = value ? ZhuHunBaoshiLevel : (int?)null; }
        }
        private bool ShouldSerializeZhuHunBaoshiLevel() => ZhuHunBaoshiLevelSpecified;
        private void ResetZhuHunBaoshiLevel() => ZhuHunBaoshiLevelSpecified = false;

        /// <summary>
        /// Field 25 is the highest number this class declares; higher numbers from a peer go to the
        /// extension object.
        /// </summary>
        private SMDOldGodItemUnit _OldGodItem = null;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"OldGodItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDOldGodItemUnit))]
        public SMDOldGodItemUnit OldGodItem
        {
            get => _OldGodItem;
            set => _OldGodItem = value;
        }
        /// <summary>
        /// Holds unknown fields for ChatShowEquip; it is separate from the extension objects of
        /// nested messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Message made of four required values and a repeated string list; a reader should expect
    /// every required field to be set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DurationSysData")]
    public class DurationSysData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// StartTime is a required 64-bit ZigZag value and is always written, even when 0.
        /// </summary>
        private long _StartTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long StartTime
        {
            get => _StartTime;
            set => _StartTime = value;
        }
        /// <summary>
        /// DurationMin and IntervalMin are required ints and always serialized. Nothing here checks
        /// their range or how they relate to each other.
        /// </summary>
        private int _DurationMin;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"DurationMin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int DurationMin
        {
            get => _DurationMin;
            set => _DurationMin = value;
        }
        private int _IntervalMin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IntervalMin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int IntervalMin
        {
            get => _IntervalMin;
            set => _IntervalMin = value;
        }
        /// <summary>
        /// A required string whose backing field starts as null, so code building this message must
        /// assign DicInfo.
        /// </summary>
        private string _DicInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"DicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DicInfo
        {
            get => _DicInfo;
            set => _DicInfo = value;
        }
        /// <summary>
        /// Repeated strings appended on read; each entry is its own length-delimited field 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _ChannelIdList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name = @"ChannelIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> ChannelIdList => _ChannelIdList;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so its serialized form is empty apart from any extension data; any
    /// fields a peer sends are kept in extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GG_PlayerDisconnect")]
    public class GG_PlayerDisconnect : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a single required session string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ReconnectWithSession")]
    public class CG_ReconnectWithSession : global::ProtoBuf.IExtensible
    {
        private string _Session;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Session
        {
            get => _Session;
            set => _Session = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply with a single required result code; the wire name "result" is lower-case to match the
    /// Name argument.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ReconnectWithSession_Ret")]
    public class GC_ReconnectWithSession_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and ZigZag-encoded like the other result codes, so a negative code still takes
        /// one or two bytes.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int result
        {
            get => _result;
            set => _result = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are optional, so an empty message is valid; receivers should check the Specified
    /// flags before using either value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SyncStorySceneData")]
    public class GC_SyncStorySceneData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// CurStorySceneId reads 0 when absent; CurStorySceneIdSpecified is the only way to tell
        /// absence from an explicit 0.
        /// </summary>
        private int? _CurStorySceneId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CurStorySceneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CurStorySceneId
        {
            get => _CurStorySceneId ?? default(int);
            set => _CurStorySceneId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurStorySceneIdSpecified
        {
            get => _CurStorySceneId != null;
            set { if (value == (_CurStorySceneId == null)) _CurStorySceneId = value ? CurStorySceneId : (int?)null; }
        }
        private bool ShouldSerializeCurStorySceneId() => CurStorySceneIdSpecified;
        private void ResetCurStorySceneId() => CurStorySceneIdSpecified = false;

        /// <summary>
        /// A 64-bit optional value with presence tracking, written only while specified.
        /// </summary>
        private long? _CopyScenedPass;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CopyScenedPass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long CopyScenedPass
        {
            get => _CopyScenedPass ?? default(long);
            set => _CopyScenedPass = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CopyScenedPassSpecified
        {
            get => _CopyScenedPass != null;
            set { if (value == (_CopyScenedPass == null)) _CopyScenedPass = value ? CopyScenedPass : (long?)null; }
        }
        private bool ShouldSerializeCopyScenedPass() => CopyScenedPassSpecified;
        private void ResetCopyScenedPass() => CopyScenedPassSpecified = false;

        /// <summary>
        /// Keeps unknown fields for GC_SyncStorySceneData so they survive a read and write back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
