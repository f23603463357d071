/*
 * Declares protobuf-net message contracts for guild warehouse login data, XinWu level-up and
 * activation, marry gifts, a QingYuan choice, buying marry fuben times, and a marry shop's item
 * list and purchases. Each class maps its properties to numbered protobuf fields through
 * ProtoMember attributes, and those numbers, not the order of declaration, fix the wire layout.
 * Required members use plain backing fields and are always written. Optional scalars use nullable
 * backing fields with a Specified flag and ShouldSerialize/Reset hooks, so an unset value is left
 * off the wire instead of being sent as zero. Every class implements IExtensible and keeps an
 * extension object for fields it does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Shark
{

    /// <summary>
    /// The Name here is the protobuf message name. Message names are not sent on the wire, so
    /// renaming the C# class leaves the encoded bytes unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_GuildWarehouseOnLogin")]
    [global::System.Serializable]
    public class GC_GuildWarehouseOnLogin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is required, so RetType is written on every serialization, even when it is 0. It
        /// has no Specified flag.
        /// </summary>
        private int _RetType;
        /// <summary>
        /// Nested message in field 2, null by default. A null reference is not written, so a reader
        /// sees GuildWarehouse as null when the sender left it unset.
        /// </summary>
        private SMDGuildWarehouse _GuildWarehouse = null;
        /// <summary>
        /// Nullable store for field 3. Null means the field is absent, and any value, including 0,
        /// means it is present.
        /// </summary>
        private long? _DonationIntegral;
        /// <summary>
        /// Store for fields this class does not declare. It is created lazily through
        /// GetExtensionObject at the end of the class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement is a plain varint. Small non-negative values take one or two bytes, but a
        /// negative int takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GuildWarehouse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DonationIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DonationIntegral
        {
            // An absent value reads as 0 here. Callers that must tell absent from an explicit zero
            // check DonationIntegralSpecified instead.
            get { return _DonationIntegral ?? default(long); }
            set { _DonationIntegral = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DonationIntegralSpecified
        {
            get { return _DonationIntegral != null; }
            // The assignment runs only when the requested state differs from the current one. If
            // the field is null, setting true stores the getter's 0. If the field holds 5, setting
            // true changes nothing, and setting false sets it back to null.
            set { if (value == (_DonationIntegral == null)) _DonationIntegral = value ? DonationIntegral : (long?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeDonationIntegral by naming convention to decide
        /// whether to emit field 3. ResetDonationIntegral follows the same convention and clears
        /// the value to null.
        /// </summary>
        private bool ShouldSerializeDonationIntegral() { return DonationIntegralSpecified; }
        private void ResetDonationIntegral() { DonationIntegralSpecified = false; }

        /// <summary>
        /// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store
        /// only when createIfMissing is true and otherwise can return null. The store lets unknown
        /// fields survive a read and a re-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_MarryXinWuLevelUp_Ask")]
    [global::System.Serializable]
    public class CG_MarryXinWuLevelUp_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Item id in required field 1. A value of 0 is still sent.
        /// </summary>
        private int _Itemid;
        /// <summary>
        /// Optional flag in field 2. When it is null, nothing is written, and a reader then sees
        /// false through the getter.
        /// </summary>
        private bool? _IsQuick;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Itemid
        {
            get { return _Itemid; }
            set { _Itemid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsQuick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsQuick
        {
            // Absent and explicit false both read as false here. Only IsQuickSpecified tells them
            // apart.
            get { return _IsQuick ?? default(bool); }
            set { _IsQuick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsQuickSpecified
        {
            get { return _IsQuick != null; }
            // Setting IsQuickSpecified to true when the field is absent stores false, the getter's
            // default. Setting it to false clears any stored value.
            set { if (value == (_IsQuick == null)) _IsQuick = value ? IsQuick : (bool?)null; }
        }
        private bool ShouldSerializeIsQuick() { return IsQuickSpecified; }
        private void ResetIsQuick() { IsQuickSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_MarryXinWuLevelUp_Ret")]
    [global::System.Serializable]
    public class GC_MarryXinWuLevelUp_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 to 4 are all required, so every reply carries level, exp, step level and
        /// status, even when they are zero.
        /// </summary>
        private int _XinWuLevel;
        private int _XinWuExp;
        private int _XinWuStepLevel;
        /// <summary>
        /// The bool uses DataFormat.Default, which writes a varint of 0 or 1. Because the field is
        /// required, false is still written.
        /// </summary>
        private bool _XinWuStatus;
        /// <summary>
        /// Optional field 5. Unlike fields 1 to 4, it is left off the wire when null.
        /// </summary>
        private bool? _IsQuick;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"XinWuLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XinWuLevel
        {
            get { return _XinWuLevel; }
            set { _XinWuLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"XinWuExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XinWuExp
        {
            get { return _XinWuExp; }
            set { _XinWuExp = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"XinWuStepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XinWuStepLevel
        {
            get { return _XinWuStepLevel; }
            set { _XinWuStepLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"XinWuStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool XinWuStatus
        {
            get { return _XinWuStatus; }
            set { _XinWuStatus = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsQuick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsQuick
        {
            get { return _IsQuick ?? default(bool); }
            set { _IsQuick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsQuickSpecified
        {
            get { return _IsQuick != null; }
            // The same toggle rule as the request class applies. Turning the flag on for an absent
            // field stores false, and turning it off drops field 5.
            set { if (value == (_IsQuick == null)) _IsQuick = value ? IsQuick : (bool?)null; }
        }
        private bool ShouldSerializeIsQuick() { return IsQuickSpecified; }
        private void ResetIsQuick() { IsQuickSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_ActiveMarryXinWu_Ask")]
    [global::System.Serializable]
    public class CG_ActiveMarryXinWu_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only field of this message. An instance with Itemid 0 still encodes to two bytes:
        /// the field-1 tag and a zero varint.
        /// </summary>
        private int _Itemid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Itemid
        {
            get { return _Itemid; }
            set { _Itemid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_AskForMarryGift")]
    [global::System.Serializable]
    public class CG_AskForMarryGift : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A long id in required field 1, written as a varint. Large ids take up to ten bytes.
        /// </summary>
        private long _GuildId;
        /// <summary>
        /// The lowercase member name is kept as the wire name "type". This class does not check its
        /// range.
        /// </summary>
        private int _type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_AskForMarryGift")]
    [global::System.Serializable]
    public class GC_AskForMarryGift : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 is the whole payload of this message.
        /// </summary>
        private int _type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_BuyOrSignMarryGift_Ask")]
    [global::System.Serializable]
    public class CG_BuyOrSignMarryGift_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The single required int in field 1. It is written even when it is 0.
        /// </summary>
        private int _type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_BuyOrSignMarryGift_Ret")]
    [global::System.Serializable]
    public class GC_BuyOrSignMarryGift_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional nested message in field 1, skipped when null. Field 2 is required, so a reply
        /// always carries type even without gift info.
        /// </summary>
        private SMDMarryGiftInfo _MarryGiftInfo = null;
        private int _type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MarryGiftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDMarryGiftInfo MarryGiftInfo
        {
            get { return _MarryGiftInfo; }
            set { _MarryGiftInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_BuyMarryFubenTimes_Ask")]
    [global::System.Serializable]
    public class CG_BuyMarryFubenTimes_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No declared fields. A fresh instance encodes to an empty payload, and any fields a
        /// sender adds are kept in the extension store on read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_ChooseQingYuan_Ask")]
    [global::System.Serializable]
    public class CG_ChooseQingYuan_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1. A value of 0 is still written.
        /// </summary>
        private int _ChooseType;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChooseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChooseType
        {
            get { return _ChooseType; }
            set { _ChooseType = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_ChooseQingYuan_Ret")]
    [global::System.Serializable]
    public class GC_ChooseQingYuan_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required bool, so false is still sent as field 1.
        /// </summary>
        private bool _IsSame;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsSame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSame
        {
            get { return _IsSame; }
            set { _IsSame = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_MarryShopData")]
    [global::System.Serializable]
    public class GC_MarryShopData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated field 1. The list is readonly with no setter, so protobuf-net fills this
        /// existing list on read and writes each element as its own field-1 entry. An empty list
        /// writes nothing. Reading into an instance that already holds items appends to them rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.MarryShopItemData> _MarryShopData = new global::System.Collections.Generic.List<Shark.MarryShopItemData>();
        /// <summary>
        /// Optional long in field 2. Null means no end time was sent, which reads as 0.
        /// </summary>
        private long? _ShopEndTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name=@"MarryShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.MarryShopItemData> MarryShopData
        {
            get { return _MarryShopData; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ShopEndTime
        {
            get { return _ShopEndTime ?? default(long); }
            set { _ShopEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShopEndTimeSpecified
        {
            get { return _ShopEndTime != null; }
            // Suppose _ShopEndTime holds 1000. Setting the flag to false assigns null. Setting it
            // to true afterwards stores the getter's 0, so the earlier 1000 is not restored.
            set { if (value == (_ShopEndTime == null)) _ShopEndTime = value ? ShopEndTime : (long?)null; }
        }
        private bool ShouldSerializeShopEndTime() { return ShopEndTimeSpecified; }
        private void ResetShopEndTime() { ShopEndTimeSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"CG_BuyMarryShop")]
    [global::System.Serializable]
    public class CG_BuyMarryShop : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields of this message are optional. An instance with neither set encodes to an
        /// empty payload.
        /// </summary>
        private int? _TabId;
        private int? _BuyCount;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            // If TabId is unset, setting TabIdSpecified to true makes 0 an explicit value that is
            // then written as field 1.
            set { if (value == (_TabId == null)) _TabId = value ? TabId : (int?)null; }
        }
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount ?? default(int); }
            set { _BuyCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyCountSpecified
        {
            get { return _BuyCount != null; }
            // An unset BuyCount reads as 0 through the getter, the same as an explicit 0. Check
            // BuyCountSpecified where the difference matters.
            set { if (value == (_BuyCount == null)) _BuyCount = value ? BuyCount : (int?)null; }
        }
        private bool ShouldSerializeBuyCount() { return BuyCountSpecified; }
        private void ResetBuyCount() { BuyCountSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"GC_BuyMarryShop")]
    [global::System.Serializable]
    public class GC_BuyMarryShop : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before _Status, but it carries field 2. The ProtoMember tags decide the layout,
        /// and protobuf-net writes Status, field 1, first.
        /// </summary>
        private Shark.MarryShopItemData _BuyShopData = null;
        /// <summary>
        /// Even the status is optional here, so a reply may omit it. StatusSpecified tells absent
        /// from 0.
        /// </summary>
        private int? _Status;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status ?? default(int); }
            set { _Status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StatusSpecified
        {
            get { return _Status != null; }
            set { if (value == (_Status == null)) _Status = value ? Status : (int?)null; }
        }
        private bool ShouldSerializeStatus() { return StatusSpecified; }
        private void ResetStatus() { StatusSpecified = false; }

        /// <summary>
        /// The same MarryShopItemData type that GC_MarryShopData holds in its list, here as one
        /// optional nested message in field 2, omitted when null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BuyShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.MarryShopItemData BuyShopData
        {
            get { return _BuyShopData; }
            set { _BuyShopData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"MarryShopItemData")]
    [global::System.Serializable]
    public class MarryShopItemData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All seven fields are optional nullable ints, each with its own Specified flag. A partly
        /// filled item sends only the fields that were set, and the rest read as 0.
        /// </summary>
        private int? _TabId;
        private int? _Count;
        private int? _Price;
        private int? _CcurPrice;
        private int? _Discount;
        private int? _SunCount;
        /// <summary>
        /// MoneyType is the highest tag, 7. A new member needs an unused number, such as 8, so that
        /// older readers skip it and still decode fields 1 to 7.
        /// </summary>
        private int? _MoneyType;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            set { if (value == (_TabId == null)) _TabId = value ? TabId : (int?)null; }
        }
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count ?? default(int); }
            set { _Count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CountSpecified
        {
            get { return _Count != null; }
            // Suppose _Count holds 3. Setting CountSpecified to true leaves 3 in place, because
            // the guard compares true with false and skips the assignment.
            set { if (value == (_Count == null)) _Count = value ? Count : (int?)null; }
        }
        private bool ShouldSerializeCount() { return CountSpecified; }
        private void ResetCount() { CountSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price ?? default(int); }
            set { _Price = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PriceSpecified
        {
            get { return _Price != null; }
            // Absent and zero Price encode differently: absent writes no bytes, while an explicit
            // 0 writes the tag and a zero varint.
            set { if (value == (_Price == null)) _Price = value ? Price : (int?)null; }
        }
        private bool ShouldSerializePrice() { return PriceSpecified; }
        private void ResetPrice() { PriceSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CcurPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CcurPrice
        {
            get { return _CcurPrice ?? default(int); }
            set { _CcurPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CcurPriceSpecified
        {
            get { return _CcurPrice != null; }
            set { if (value == (_CcurPrice == null)) _CcurPrice = value ? CcurPrice : (int?)null; }
        }
        private bool ShouldSerializeCcurPrice() { return CcurPriceSpecified; }
        private void ResetCcurPrice() { CcurPriceSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Discount
        {
            get { return _Discount ?? default(int); }
            set { _Discount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DiscountSpecified
        {
            get { return _Discount != null; }
            // The toggle only sets the field to null or to the getter's 0. Assign Discount
            // directly to store any other value.
            set { if (value == (_Discount == null)) _Discount = value ? Discount : (int?)null; }
        }
        private bool ShouldSerializeDiscount() { return DiscountSpecified; }
        private void ResetDiscount() { DiscountSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SunCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SunCount
        {
            get { return _SunCount ?? default(int); }
            set { _SunCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SunCountSpecified
        {
            get { return _SunCount != null; }
            // Turning SunCountSpecified off sets the field to null, so ShouldSerializeSunCount
            // returns false and field 6 is skipped.
            set { if (value == (_SunCount == null)) _SunCount = value ? SunCount : (int?)null; }
        }
        private bool ShouldSerializeSunCount() { return SunCountSpecified; }
        private void ResetSunCount() { SunCountSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyType
        {
            get { return _MoneyType ?? default(int); }
            set { _MoneyType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyTypeSpecified
        {
            get { return _MoneyType != null; }
            set { if (value == (_MoneyType == null)) _MoneyType = value ? MoneyType : (int?)null; }
        }
        private bool ShouldSerializeMoneyType() { return MoneyTypeSpecified; }
        private void ResetMoneyType() { MoneyTypeSpecified = false; }

        /// <summary>
        /// Same extension hook as the other classes. Unknown fields read into a MarryShopItemData
        /// stay in its own extension store, including when it is nested in a list or a reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
