/*
 * Declares the protobuf-net message contracts that this program exchanges for purchases, payment
 * verification, activity rewards, treasure exchange, behaviour logs, limited-time sales and
 * activity avatars. Each class is a plain data holder, and the serializer reads and writes it by
 * the numeric tags in its ProtoMember attributes. The tags are the wire contract, so the order of
 * declaration in the class does not matter. Required scalars sit in plain fields. Optional scalars
 * sit in nullable fields, with a Specified property and ShouldSerialize/Reset methods that control
 * whether they are emitted. Repeated fields are read-only lists that are created up front, and
 * each class keeps an extension slot so that unknown fields survive a round trip.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Message with one required shop id and one optional count. Because the count is optional, a
    /// receiver can tell a count that was never sent from one that was sent as zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_BuyOffLineCard")]
    public class CG_BuyOffLineCard : global::ProtoBuf.IExtensible
    {
        public CG_BuyOffLineCard() { }

        /// <summary>
        /// Required field: it is written on every serialization, even when it still holds 0.
        /// Changing tag 1 or its integer format would break peers that decode the same contract.
        /// </summary>
        private int _ShopId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }
        /// <summary>
        /// Nullable backing field: null means tag 2 is absent from the message, and any value,
        /// including 0, means it is present.
        /// </summary>
        private int? _ShopCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShopCount
        {
            // Reading never fails: an absent count reads as 0. Use ShopCountSpecified to tell that
            // case apart from an explicit 0.
            get { return _ShopCount ?? default(int); }
            set { _ShopCount = value; }
        }
        /// <summary>
        /// Only changes state when the requested flag differs from the current one. Setting true
        /// while the field is null stores ShopCount, which is then 0, so the field becomes present
        /// as 0. Setting false while a value is held clears it to null. Setting the flag to its
        /// current value does nothing, so an existing count such as 5 survives "ShopCountSpecified
        /// = true".
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShopCountSpecified
        {
            get { return _ShopCount != null; }
            set { if (value == (_ShopCount == null)) _ShopCount = value ? ShopCount : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeX to decide whether to write member X, and ResetX to
        /// return it to the absent state. Both simply route through the Specified flag, so there is
        /// one source of truth, the nullable field.
        /// </summary>
        private bool ShouldSerializeShopCount() { return ShopCountSpecified; }
        private void ResetShopCount() { ShopCountSpecified = false; }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true. It
        /// holds any fields whose tags this class does not declare, so they can be written back out
        /// unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 购买验证请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_PaymentVerify_Ask")]
    public class CG_PaymentVerify_Ask : global::ProtoBuf.IExtensible
    {
        public CG_PaymentVerify_Ask() { }

        /// <summary>
        /// Required string fields keep no default; they stay as assigned, and a fresh instance
        /// starts with none assigned.
        /// </summary>
        private string _ProductId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private string _OrderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        /// <summary>
        /// Optional string: null marks tag 3 as absent. Unlike the required strings above, the
        /// getter substitutes a value.
        /// </summary>
        private string _ReceiptData;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ReceiptData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ReceiptData
        {
            // An absent receipt reads as an empty string, so callers can use string methods
            // without a null check. The empty string and "not sent" still differ through
            // ReceiptDataSpecified.
            get { return _ReceiptData ?? ""; }
            set { _ReceiptData = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReceiptDataSpecified
        {
            get { return _ReceiptData != null; }
            // Setting true while absent stores the getter's fallback, so the receipt becomes
            // present as an empty string rather than as null. Setting false clears whatever
            // receipt was held.
            set { if (value == (_ReceiptData == null)) _ReceiptData = value ? ReceiptData : (string)null; }
        }
        private bool ShouldSerializeReceiptData() { return ReceiptDataSpecified; }
        private void ResetReceiptData() { ReceiptDataSpecified = false; }

        /// <summary>
        /// Tag 4 is required even though it follows the optional tag 3. Each member's IsRequired is
        /// independent of its position.
        /// </summary>
        private int _PlatformId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        /// <summary>
        /// Same lazy extension storage as in every other message here; each instance owns its own
        /// slot.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 购买验证回复
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_PaymentVerify_Ret")]
    public class GC_PaymentVerify_Ret : global::ProtoBuf.IExtensible
    {
        public GC_PaymentVerify_Ret() { }

        /// <summary>
        /// Required integer outcome; 0 is still written because the field is required. The code
        /// here gives no meaning to its values.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// The product and order ids reuse tags 2 and 3, where the ask message uses tags 1 and 2.
        /// Tags are per message, so a reply is not a byte-compatible copy of the ask.
        /// </summary>
        private string _ProductId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private string _OrderId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 充值消费领取请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_RechargeAndConsumeActivity_Ask")]
    public class CG_RechargeAndConsumeActivity_Ask : global::ProtoBuf.IExtensible
    {
        public CG_RechargeAndConsumeActivity_Ask() { }

        /// <summary>
        /// Both ids are required, so every request carries both on the wire even when they are 0.
        /// </summary>
        private int _BaseId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaseId
        {
            get { return _BaseId; }
            set { _BaseId = value; }
        }
        private int _RewardId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardId
        {
            get { return _RewardId; }
            set { _RewardId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 充值消费领取回复
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_RechargeAndConsumeActivity_Ret")]
    public class GC_RechargeAndConsumeActivity_Ret : global::ProtoBuf.IExtensible
    {
        public GC_RechargeAndConsumeActivity_Ret() { }

        /// <summary>
        /// Sole required field of this reply. An instance that is never assigned still sends Type
        /// 0.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 兑换宝箱请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ExchangeTreasure_Ask")]
    public class CG_ExchangeTreasure_Ask : global::ProtoBuf.IExtensible
    {
        public CG_ExchangeTreasure_Ask() { }

        /// <summary>
        /// Single required index, always written. Negative values are legal for the type but cost
        /// ten bytes each as a varint.
        /// </summary>
        private int _ExchangeIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ExchangeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExchangeIndex
        {
            get { return _ExchangeIndex; }
            set { _ExchangeIndex = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Message carrying one 64-bit id and nothing else.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_CheckConsumptionItem")]
    public class GC_CheckConsumptionItem : global::ProtoBuf.IExtensible
    {
        public GC_CheckConsumptionItem() { }

        /// <summary>
        /// TwosComplement on a long gives a plain varint: small non-negative ids take a few bytes,
        /// and any negative id takes ten.
        /// </summary>
        private long _GuidId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuidId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuidId
        {
            get { return _GuidId; }
            set { _GuidId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Message whose only content is a repeated list of integers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ShowScencGuidEffect")]
    public class GC_ShowScencGuidEffect : global::ProtoBuf.IExtensible
    {
        public GC_ShowScencGuidEffect() { }

        /// <summary>
        /// The list is created with the instance and the field is readonly, so the property is
        /// never null and an empty list simply sends no tag-1 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _EffectIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"EffectIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> EffectIds
        {
            // Getter only: protobuf-net fills repeated members by adding to the existing list.
            // Deserializing into an instance that already holds items therefore appends to them
            // rather than replacing them.
            get { return _EffectIds; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// PrintBehaviorLog请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_PrintBehaviorLog")]
    public class CG_PrintBehaviorLog : global::ProtoBuf.IExtensible
    {
        public CG_PrintBehaviorLog() { }

        private int _LogId;
        /// <summary>
        /// Required log id, always sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LogId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LogId
        {
            get { return _LogId; }
            set { _LogId = value; }
        }
        /// <summary>
        /// Optional parameter: it is left off the wire unless assigned or flagged through
        /// ParamSpecified, so a receiver can tell "no parameter" from a parameter of 0.
        /// </summary>
        private int? _Param;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param ?? default(int); }
            set { _Param = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ParamSpecified
        {
            get { return _Param != null; }
            set { if (value == (_Param == null)) _Param = value ? Param : (int?)null; }
        }
        private bool ShouldSerializeParam() { return ParamSpecified; }
        private void ResetParam() { ParamSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 限时抢购信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_XianShiQiangGou_Ret")]
    public class GC_XianShiQiangGou_Ret : global::ProtoBuf.IExtensible
    {
        public GC_XianShiQiangGou_Ret() { }

        private int _Index;
        /// <summary>
        /// Required index, always written, even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        /// <summary>
        /// IsPacked is not set, so each element is written as its own tagged varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemIdList
        {
            get { return _ItemIdList; }
        }

        /// <summary>
        /// Kept in a list separate from ItemIdList under tag 3. Nothing in this class ties the two
        /// lengths together, so any pairing by position depends on the code that fills them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemCountList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"ItemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemCountList
        {
            get { return _ItemCountList; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 限时抢购请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_XianShiQiangGou_Ask")]
    public class CG_XianShiQiangGou_Ask : global::ProtoBuf.IExtensible
    {
        public CG_XianShiQiangGou_Ask() { }

        private int _Index;
        /// <summary>
        /// Its only field is a required index, so the encoded request is just that one varint under
        /// tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 限时活动请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_TimeLimitActivity_Ask")]
    public class CG_TimeLimitActivity_Ask : global::ProtoBuf.IExtensible
    {
        public CG_TimeLimitActivity_Ask() { }

        private int _TimeLimitActivityId;
        /// <summary>
        /// The only required member. The three optional members after it are each emitted only when
        /// assigned or explicitly flagged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TimeLimitActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TimeLimitActivityId
        {
            get { return _TimeLimitActivityId; }
            set { _TimeLimitActivityId = value; }
        }
        /// <summary>
        /// Absent reads as 0. Check SelectIndexSpecified when 0 could be a real choice.
        /// </summary>
        private int? _SelectIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SelectIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelectIndex
        {
            get { return _SelectIndex ?? default(int); }
            set { _SelectIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectIndexSpecified
        {
            get { return _SelectIndex != null; }
            set { if (value == (_SelectIndex == null)) _SelectIndex = value ? SelectIndex : (int?)null; }
        }
        private bool ShouldSerializeSelectIndex() { return SelectIndexSpecified; }
        private void ResetSelectIndex() { SelectIndexSpecified = false; }

        /// <summary>
        /// Same optional pattern as SelectIndex. For example, BuyNum = 0 marks the field present
        /// and sends a 0, while never touching it sends nothing.
        /// </summary>
        private int? _BuyNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyNum
        {
            get { return _BuyNum ?? default(int); }
            set { _BuyNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyNumSpecified
        {
            get { return _BuyNum != null; }
            set { if (value == (_BuyNum == null)) _BuyNum = value ? BuyNum : (int?)null; }
        }
        private bool ShouldSerializeBuyNum() { return BuyNumSpecified; }
        private void ResetBuyNum() { BuyNumSpecified = false; }

        /// <summary>
        /// Optional tag 4. ResetReqType, reached through the serializer or the flag, sets it back
        /// to null, so it drops off the wire.
        /// </summary>
        private int? _ReqType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ReqType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReqType
        {
            get { return _ReqType ?? default(int); }
            set { _ReqType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReqTypeSpecified
        {
            get { return _ReqType != null; }
            set { if (value == (_ReqType == null)) _ReqType = value ? ReqType : (int?)null; }
        }
        private bool ShouldSerializeReqType() { return ReqTypeSpecified; }
        private void ResetReqType() { ReqTypeSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 限时活动回复
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_TimeLimitActivity_Ret")]
    public class GC_TimeLimitActivity_Ret : global::ProtoBuf.IExtensible
    {
        public GC_TimeLimitActivity_Ret() { }

        /// <summary>
        /// All scalar fields in this reply are optional. A fresh instance therefore serializes to
        /// no scalar tags, and only list entries appear.
        /// </summary>
        private int? _RetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType ?? default(int); }
            set { _RetType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RetTypeSpecified
        {
            get { return _RetType != null; }
            set { if (value == (_RetType == null)) _RetType = value ? RetType : (int?)null; }
        }
        private bool ShouldSerializeRetType() { return RetTypeSpecified; }
        private void ResetRetType() { RetTypeSpecified = false; }

        /// <summary>
        /// Absent reads as 0, as with RetType. The Specified flag is the only way to know whether
        /// it was actually received.
        /// </summary>
        private int? _SubType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SubType
        {
            get { return _SubType ?? default(int); }
            set { _SubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SubTypeSpecified
        {
            get { return _SubType != null; }
            set { if (value == (_SubType == null)) _SubType = value ? SubType : (int?)null; }
        }
        private bool ShouldSerializeSubType() { return SubTypeSpecified; }
        private void ResetSubType() { SubTypeSpecified = false; }

        /// <summary>
        /// DataFormat.Default on a list of message types writes each element as a length-delimited
        /// nested message under tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDRankActPlayerData> _m_RankActData = new global::System.Collections.Generic.List<SMDRankActPlayerData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"m_RankActData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDRankActPlayerData> m_RankActData
        {
            get { return _m_RankActData; }
        }

        /// <summary>
        /// Tags 4, 5 and 6 all carry SMDRandomShopData elements. They stay distinct only by tag
        /// number, so swapping their tags would silently move data between these lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDRandomShopData> _m_ShopInfo = new global::System.Collections.Generic.List<SMDRandomShopData>();
        [global::ProtoBuf.ProtoMember(4, Name = @"m_ShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDRandomShopData> m_ShopInfo
        {
            get { return _m_ShopInfo; }
        }

        private readonly global::System.Collections.Generic.List<SMDRandomShopData> _m_PurInfo = new global::System.Collections.Generic.List<SMDRandomShopData>();
        [global::ProtoBuf.ProtoMember(5, Name = @"m_PurInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDRandomShopData> m_PurInfo
        {
            get { return _m_PurInfo; }
        }

        private readonly global::System.Collections.Generic.List<SMDRandomShopData> _m_LimitItem = new global::System.Collections.Generic.List<SMDRandomShopData>();
        [global::ProtoBuf.ProtoMember(6, Name = @"m_LimitItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDRandomShopData> m_LimitItem
        {
            get { return _m_LimitItem; }
        }

        /// <summary>
        /// Plain integer list under tag 7, written unpacked with one varint per element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _m_CurLimit = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name = @"m_CurLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> m_CurLimit
        {
            get { return _m_CurLimit; }
        }

        /// <summary>
        /// Nested-message list under tag 8. Like the others it is never null and is appended to
        /// during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LuckyRollItem> _m_RollItem = new global::System.Collections.Generic.List<LuckyRollItem>();
        [global::ProtoBuf.ProtoMember(8, Name = @"m_RollItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LuckyRollItem> m_RollItem
        {
            get { return _m_RollItem; }
        }

        /// <summary>
        /// Optional tag 9 declared after the lists. Its position in the class has no effect on the
        /// wire layout.
        /// </summary>
        private int? _ActType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActType
        {
            get { return _ActType ?? default(int); }
            set { _ActType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ActTypeSpecified
        {
            get { return _ActType != null; }
            set { if (value == (_ActType == null)) _ActType = value ? ActType : (int?)null; }
        }
        private bool ShouldSerializeActType() { return ActTypeSpecified; }
        private void ResetActType() { ActTypeSpecified = false; }

        /// <summary>
        /// Unknown tags from a newer contract land in this extension slot, so they are preserved
        /// when this reply is re-serialized.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// 活动形象，领取，解锁请求
    ///  Type: 1 = 领取  2= 解锁
    ///  ModelId:模型id
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ActivityAvatar_Ask")]
    public class CG_ActivityAvatar_Ask : global::ProtoBuf.IExtensible
    {
        public CG_ActivityAvatar_Ask() { }

        /// <summary>
        /// Required, so the action code is always sent even when it is left at 0.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Optional model id: omitted unless set or flagged, and read as 0 when absent.
        /// </summary>
        private int? _ModelId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ModelId
        {
            get { return _ModelId ?? default(int); }
            set { _ModelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ModelIdSpecified
        {
            get { return _ModelId != null; }
            set { if (value == (_ModelId == null)) _ModelId = value ? ModelId : (int?)null; }
        }
        private bool ShouldSerializeModelId() { return ModelIdSpecified; }
        private void ResetModelId() { ModelIdSpecified = false; }

        /// <summary>
        /// Lazily created store for any unrecognised fields of this request.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
