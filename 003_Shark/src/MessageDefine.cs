/*
 * Defines protobuf-net message contracts for marriage missions and rewards, a realm practice
 * exchange, a seal shop and its item list, and seal search, reward and UI messages. Each class
 * only holds data: callers set properties, and protobuf-net writes and reads fields by their
 * ProtoMember tags. The wire format therefore depends on tag numbers and data formats, not on
 * property names or on their order in the file. Optional scalars keep a nullable backing field, a
 * Specified flag and a ShouldSerialize method, which together decide whether the field goes on the
 * wire. Required scalars are always written. Every class also keeps an extension object that holds
 * fields the reader does not recognise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields of its own. With no extension data it serializes to zero bytes, so sending it
    /// carries nothing beyond the fact that the message is present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_OpenMarryMission")]
    public class CG_OpenMarryMission : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores unknown fields met while deserializing. It stays null until protobuf-net asks for
        /// it with createIfMissing set, so a message with no unknown fields allocates nothing here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        #region IExtensible
        /// <summary>
        /// Implemented explicitly, so it can only be reached through an IExtensible reference.
        /// protobuf-net calls it to read or store extension fields.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the object and stores it through the ref only
            // when createIfMissing is true. With false it returns the current field, which may be
            // null.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Carries two nested messages and a flag. Either nested message may be absent, and an absent
    /// one reads back as null after deserialization.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_MarryMissionData")]
    public class GC_MarryMissionData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null reference means tag 1 is skipped when writing. A non-null value is written as a
        /// length-prefixed sub-message.
        /// </summary>
        private SMDMarryDailyMission _MarryMissionData = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MarryMissionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDMarryDailyMission MarryMissionData
        {
            get { return _MarryMissionData; }
            set { _MarryMissionData = value; }
        }
        private SMDMarryRewardData _MarryRewardData = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MarryRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDMarryRewardData MarryRewardData
        {
            get { return _MarryRewardData; }
            set { _MarryRewardData = value; }
        }
        /// <summary>
        /// The nullable backing field separates "not set" from false. Null leaves tag 3 off the
        /// wire, while an explicit false is written.
        /// </summary>
        private bool? _CheckRed;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CheckRed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool CheckRed
        {
            // An unset flag reads as false, so this getter cannot tell absent from false;
            // CheckRedSpecified can.
            get { return _CheckRed ?? default(bool); }
            // Any assignment, even false, marks the field as specified, so it will be written.
            set { _CheckRed = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and from property grids, so the flag is seen only by
        /// protobuf-net and by code that asks for it directly.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CheckRedSpecified
        {
            get { return _CheckRed != null; }
            // Changes state only when the request differs from the current state. Setting true
            // while the field is null stores the current getter result, false, which makes it an
            // explicit false. Setting false while a value is stored clears it to null. Setting
            // true on a field that is already set, or false on an unset one, does nothing, so a
            // stored true survives CheckRedSpecified = true.
            set { if (value == (_CheckRed == null)) _CheckRed = value ? CheckRed : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by name through reflection. When it returns
        /// false, the serializer skips tag 3 entirely.
        /// </summary>
        private bool ShouldSerializeCheckRed() { return CheckRedSpecified; }
        /// <summary>
        /// Returns the field to unset through the Specified setter, so the next serialization omits
        /// it.
        /// </summary>
        private void ResetCheckRed() { CheckRedSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Request with one required integer. Because the field is required, RewardType is written even
    /// when it is 0, so the receiver always gets a value.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_ReceiveMarryReward")]
    public class CG_ReceiveMarryReward : global::ProtoBuf.IExtensible
    {
        private int _RewardType;
        /// <summary>
        /// TwosComplement writes a plain varint. Values from 0 to 127 take one byte, while any
        /// negative value takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Reply that pairs a repeated list of integers with a required total.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_ReceiveMarryReward")]
    public class GC_ReceiveMarryReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same instance by
        /// adding elements. Deserializing into an object that already holds entries appends to the
        /// list rather than replacing it.
        /// </summary>
        private readonly List<int> _MarryRewardState = new List<int>();
        /// <summary>
        /// Not marked as packed, so each element is written with its own tag 1 header. An empty
        /// list writes nothing, and the receiver then sees an empty list, not null, because the
        /// field is always initialised.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"MarryRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> MarryRewardState
        {
            get { return _MarryRewardState; }
        }

        /// <summary>
        /// Required, so 0 is still written. Optional fields elsewhere in the file are instead
        /// omitted when unset.
        /// </summary>
        private int _MarryLovePoints;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MarryLovePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MarryLovePoints
        {
            get { return _MarryLovePoints; }
            set { _MarryLovePoints = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Holds two required integers and nothing optional, so a freshly built instance serializes as
    /// 0 and 0. ProtoContractAttribute here is the same attribute as ProtoContract elsewhere,
    /// written with its full name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_BackPackFullRet")]
    public class GC_BackPackFullRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field is not nullable, so there is no Specified flag. A value of 0 and "never
        /// assigned" are the same state, and both are written.
        /// </summary>
        private int _FunctionType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"FunctionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionType
        {
            get { return _FunctionType; }
            set { _FunctionType = value; }
        }
        private int _AwardStatus;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"AwardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AwardStatus
        {
            get { return _AwardStatus; }
            set { _AwardStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Request whose only field is optional. An instance whose RealmPracticeId was never assigned
    /// serializes to zero bytes, while assigning 0 writes tag 1 with the value 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_RealmPractice")]
    public class CG_RealmPractice : global::ProtoBuf.IExtensible
    {
        private int? _RealmPracticeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RealmPracticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmPracticeId
        {
            get { return _RealmPracticeId ?? default(int); }
            set { _RealmPracticeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmPracticeIdSpecified
        {
            get { return _RealmPracticeId != null; }
            // Follows the same toggle rule as the other Specified setters.
            // RealmPracticeIdSpecified = true on an unset field stores 0, and false discards
            // whatever was stored.
            set { if (value == (_RealmPracticeId == null)) _RealmPracticeId = value ? RealmPracticeId : (int?)null; }
        }
        private bool ShouldSerializeRealmPracticeId() { return RealmPracticeIdSpecified; }
        private void ResetRealmPracticeId() { RealmPracticeIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Reply that repeats the practice id and adds a level. Each of the two optional fields may be
    /// present or absent on its own, and an absent one reads back as 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_RealmPractice")]
    public class GC_RealmPractice : global::ProtoBuf.IExtensible
    {
        private int? _RealmPracticeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RealmPracticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmPracticeId
        {
            get { return _RealmPracticeId ?? default(int); }
            set { _RealmPracticeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmPracticeIdSpecified
        {
            get { return _RealmPracticeId != null; }
            set { if (value == (_RealmPracticeId == null)) _RealmPracticeId = value ? RealmPracticeId : (int?)null; }
        }
        private bool ShouldSerializeRealmPracticeId() { return RealmPracticeIdSpecified; }
        private void ResetRealmPracticeId() { RealmPracticeIdSpecified = false; }

        /// <summary>
        /// Readers match fields by this tag number, not by declaration order. Changing it would
        /// break exchange with peers that use the current numbering.
        /// </summary>
        private int? _RealmPracticeLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RealmPracticeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmPracticeLevel
        {
            get { return _RealmPracticeLevel ?? default(int); }
            set { _RealmPracticeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmPracticeLevelSpecified
        {
            get { return _RealmPracticeLevel != null; }
            set { if (value == (_RealmPracticeLevel == null)) _RealmPracticeLevel = value ? RealmPracticeLevel : (int?)null; }
        }
        private bool ShouldSerializeRealmPracticeLevel() { return RealmPracticeLevelSpecified; }
        private void ResetRealmPracticeLevel() { RealmPracticeLevelSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Purchase request with an optional tab id and count. A reader gets 0 from BuyCount both when
    /// 0 was sent and when nothing was sent, so only BuyCountSpecified tells the two apart.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_BuyAncientSealShop")]
    public class CG_BuyAncientSealShop : global::ProtoBuf.IExtensible
    {
        private int? _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private int? _BuyCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // As with the other flags, BuyCountSpecified = true on an unset count stores an
            // explicit 0, which is then written on the wire.
            set { if (value == (_BuyCount == null)) _BuyCount = value ? BuyCount : (int?)null; }
        }
        private bool ShouldSerializeBuyCount() { return BuyCountSpecified; }
        private void ResetBuyCount() { BuyCountSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Purchase reply holding an optional status and an optional nested item record.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_BuyAncientSealShop")]
    public class GC_BuyAncientSealShop : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unset status reads as 0. Callers must check StatusSpecified to tell it apart from an
        /// explicit 0.
        /// </summary>
        private int? _Status;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Written as a nested AncientShopItemData message under tag 2 when not null. If tag 2 is
        /// missing on read, this stays null, so callers must null-check it before using its fields.
        /// </summary>
        private AncientShopItemData _BuyShopData = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuyShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AncientShopItemData BuyShopData
        {
            get { return _BuyShopData; }
            set { _BuyShopData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Item record used both in the purchase reply and in the shop listing. All seven fields are
    /// optional integers with the nullable-plus-Specified pattern, and each reads back as 0 when
    /// absent.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"AncientShopItemData")]
    public class AncientShopItemData : global::ProtoBuf.IExtensible
    {
        private int? _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private int? _Count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_Count == null)) _Count = value ? Count : (int?)null; }
        }
        private bool ShouldSerializeCount() { return CountSpecified; }
        private void ResetCount() { CountSpecified = false; }

        private int? _Price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_Price == null)) _Price = value ? Price : (int?)null; }
        }
        private bool ShouldSerializePrice() { return PriceSpecified; }
        private void ResetPrice() { PriceSpecified = false; }

        /// <summary>
        /// CcurPrice is a separate tag 4 value from Price at tag 3. No code here computes one from
        /// Price, CcurPrice or Discount, so whoever fills the record sets how they relate.
        /// </summary>
        private int? _CcurPrice;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CcurPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private int? _Discount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_Discount == null)) _Discount = value ? Discount : (int?)null; }
        }
        private bool ShouldSerializeDiscount() { return DiscountSpecified; }
        private void ResetDiscount() { DiscountSpecified = false; }

        private int? _SunCount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SunCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_SunCount == null)) _SunCount = value ? SunCount : (int?)null; }
        }
        private bool ShouldSerializeSunCount() { return SunCountSpecified; }
        private void ResetSunCount() { SunCountSpecified = false; }

        /// <summary>
        /// Tag 7 is the highest in this record. Tags up to 15 fit in a one-byte field header, so
        /// any new tag above 15 would need a second header byte.
        /// </summary>
        private int? _MoneyType;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Shop listing made of a repeated list of item records plus an optional end time.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_AncientSealShopData")]
    public class GC_AncientSealShopData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each element is written as its own length-prefixed AncientShopItemData under tag 1.
        /// Elements keep their list order both on the wire and when read back.
        /// </summary>
        private readonly List<AncientShopItemData> _AncientSealShopData = new List<AncientShopItemData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"AncientSealShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AncientShopItemData> AncientSealShopData
        {
            get { return _AncientSealShopData; }
        }

        /// <summary>
        /// A 64-bit value encoded as a plain varint. The code gives it no unit, and an unset value
        /// reads back as 0.
        /// </summary>
        private long? _ShopEndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // ShopEndTimeSpecified = true on an unset field stores 0L as an explicit value. The
            // cast to long? in the false branch gives both arms of the conditional the same
            // nullable type so the expression compiles.
            set { if (value == (_ShopEndTime == null)) _ShopEndTime = value ? ShopEndTime : (long?)null; }
        }
        private bool ShouldSerializeShopEndTime() { return ShopEndTimeSpecified; }
        private void ResetShopEndTime() { ShopEndTimeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    // ============================================上古封印协议开始======================================
    [global::System.Serializable, ProtoContract(Name = @"CG_SearchAncientSeal")]
    public class CG_SearchAncientSeal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both search fields are required, so every request carries SearchType and SearchLevel,
        /// zero values included.
        /// </summary>
        private int _SearchType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SearchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SearchType
        {
            get { return _SearchType; }
            set { _SearchType = value; }
        }

        private int _SearchLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SearchLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SearchLevel
        {
            get { return _SearchLevel; }
            set { _SearchLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Reply with an optional nested unit and two required values.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_SearchAncientSeal")]
    public class GC_SearchAncientSeal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null leaves tag 1 off the wire. A reply read without tag 1 keeps this null, so callers
        /// must check it before use.
        /// </summary>
        private SMDAncientSealUnit _AncientSealUnit = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AncientSealUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDAncientSealUnit AncientSealUnit
        {
            get { return _AncientSealUnit; }
            set { _AncientSealUnit = value; }
        }

        /// <summary>
        /// Required bool, written even when false. protobuf-net encodes it under tag 2 as a
        /// one-byte varint, 0 or 1.
        /// </summary>
        private bool _IsNextLevl;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsNextLevl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsNextLevl
        {
            get { return _IsNextLevl; }
            set { _IsNextLevl = value; }
        }

        /// <summary>
        /// The request carries SearchLevel under tag 2 and this reply under tag 3. Tags are matched
        /// per message type, so the different numbers do not conflict.
        /// </summary>
        private int _SearchLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SearchLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SearchLevel
        {
            get { return _SearchLevel; }
            set { _SearchLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Empty request like CG_OpenMarryMission. A fresh instance produces an empty payload.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_OpenSearchAncientSealUI")]
    public class CG_OpenSearchAncientSealUI : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Reply that combines an optional nested data message with a required integer.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_OpenSearchAncientSealUI")]
    public class GC_OpenSearchAncientSealUI : global::ProtoBuf.IExtensible
    {
        private SMDAncientSealData _AncientSealData = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AncientSealData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDAncientSealData AncientSealData
        {
            get { return _AncientSealData; }
            set { _AncientSealData = value; }
        }
        /// <summary>
        /// Required, so LockStatus is on the wire even when it is 0, whereas AncientSealData above
        /// is left out whenever it is null.
        /// </summary>
        private int _LockStatus;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LockStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LockStatus
        {
            get { return _LockStatus; }
            set { _LockStatus = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    /// <summary>
    /// Two required integers with no range placed on either. Negative values are accepted and each
    /// takes ten bytes on the wire.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_RewardAncientSeal")]
    public class CG_RewardAncientSeal : global::ProtoBuf.IExtensible
    {
        private int _RewardLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardLevel
        {
            get { return _RewardLevel; }
            set { _RewardLevel = value; }
        }
        private int _RewardPoint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RewardPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardPoint
        {
            get { return _RewardPoint; }
            set { _RewardPoint = value; }
        }
        /// <summary>
        /// Like every class here, this keeps unrecognised tags in the extension object. A message
        /// read and then written again by protobuf-net carries those fields along instead of
        /// dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
