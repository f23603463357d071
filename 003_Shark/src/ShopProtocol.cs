/*
 * Declares protobuf-net message contracts: each class only holds field values, and protobuf-net
 * reads the ProtoContract and ProtoMember attributes to encode and decode them by tag number.
 * Required scalars use plain backing fields. Optional scalars use nullable backing fields, where
 * null means absent, plus the Specified, ShouldSerialize and Reset members that protobuf-net
 * recognises by name. Repeated fields are getter-only lists created with the object and filled in
 * place during decoding. Every class keeps an extension object so that fields it does not declare
 * survive a decode and re-encode round trip.
 */
namespace Shark {
	using System;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopGoodsInfo")]
	public partial class ShopGoodsInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required fields are plain ints because their value is always encoded, so there is no
		/// absent state to track.
		/// </summary>
		private int _GoodsId;
		private int _ItemId;
		private int _Count;
		private int _Price;
		private int _MoneyType;
		/// <summary>
		/// Null in any of these nullable fields means the optional field was not received and will
		/// not be sent.
		/// </summary>
		private int? _VipLvl;
		private int? _Discount;
		private int? _Price2;
		private int? _MoneyType2;
		private int? _VipVisible;
		/// <summary>
		/// Lazily created store for unknown fields, managed only through GetExtensionObject at the
		/// end of the class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// IsRequired makes the field encoded even when it is 0. TwosComplement is the plain varint
		/// form, so a negative value costs ten bytes on the wire. Only the tag number 1 is encoded,
		/// not the name, so changing a tag breaks compatibility with the peer while renaming the
		/// property does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyType
		{
			get { return _MoneyType; }
			set { _MoneyType = value; }
		}
		/// <summary>
		/// Optional field: it is encoded only while _VipLvl is non-null, and that state is read
		/// from ShouldSerializeVipLvl.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLvl
		{
			// Reading an absent field yields 0, so 0 here cannot tell "sent as 0" from "not sent";
			// check VipLvlSpecified for that.
			get { return _VipLvl ?? default(int); }
			// Any assignment, including 0, makes the field present and therefore encoded.
			set { _VipLvl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VipLvlSpecified
		{
			get { return _VipLvl != null; }
			set 
			{
				// The body runs only when the request changes presence: true while null, or false
				// while set. Setting true on a field that is already present keeps its value
				// unchanged.
				if (value == (_VipLvl == null)) {
					// Example: if _VipLvl is null, setting VipLvlSpecified = true stores VipLvl,
					// which reads as 0, so the field becomes present with value 0. Setting it back
					// to false drops the value to null.
					this._VipLvl = value ? this.VipLvl : (int?)null;
				}
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by matching the property name, so
		/// renaming VipLvl without renaming these two methods silently changes what is written.
		/// </summary>
		private bool ShouldSerializeVipLvl() { return VipLvlSpecified; }
		private void ResetVipLvl() { VipLvlSpecified = false; }

		/// <summary>
		/// Tag 7 follows the same nullable presence pattern as VipLvl: 0 when absent, encoded only
		/// after a set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_Discount == null)) {
					this._Discount = value ? this.Discount : (int?)null;
				}
			}
		}
		private bool ShouldSerializeDiscount() { return DiscountSpecified; }
		private void ResetDiscount() { DiscountSpecified = false; }

		/// <summary>
		/// Tag 8 uses the same optional pattern; a present Price2 of 0 is still written, an absent
		/// one is not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Price2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price2
		{
			get { return _Price2 ?? default(int); }
			set { _Price2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool Price2Specified
		{
			get { return _Price2 != null; }
			set 
			{
				if (value == (_Price2 == null)) {
					this._Price2 = value ? this.Price2 : (int?)null;
				}
			}
		}
		private bool ShouldSerializePrice2() { return Price2Specified; }
		private void ResetPrice2() { Price2Specified = false; }

		/// <summary>
		/// Tag 9 follows the same optional pattern; MoneyType2Specified is the only way to see
		/// whether it arrived.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MoneyType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyType2
		{
			get { return _MoneyType2 ?? default(int); }
			set { _MoneyType2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MoneyType2Specified
		{
			get { return _MoneyType2 != null; }
			set 
			{
				if (value == (_MoneyType2 == null)) {
					this._MoneyType2 = value ? this.MoneyType2 : (int?)null;
				}
			}
		}
		private bool ShouldSerializeMoneyType2() { return MoneyType2Specified; }
		private void ResetMoneyType2() { MoneyType2Specified = false; }

		/// <summary>
		/// Tag 10 is the last optional field and follows the same nullable presence pattern as the
		/// others.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"VipVisible", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipVisible
		{
			get { return _VipVisible ?? default(int); }
			set { _VipVisible = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VipVisibleSpecified
		{
			get { return _VipVisible != null; }
			set 
			{
				if (value == (_VipVisible == null)) {
					this._VipVisible = value ? this.VipVisible : (int?)null;
				}
			}
		}
		private bool ShouldSerializeVipVisible() { return VipVisibleSpecified; }
		private void ResetVipVisible() { VipVisibleSpecified = false; }

		/// <summary>
		/// Passes the field by ref so the Extensible helper can create the extension store on first
		/// use when createIfMissing is true; otherwise the field may stay null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RetShopGoods")]
	public partial class GC_RetShopGoods : global::ProtoBuf.IExtensible
	{
		private int _RefreshTimeType;
		private int _RefreshTime;
		private bool _CanRefreshByHand;
		private int _HandRefreshMoneyNum;
		private int _HandRefreshMoneyType;
		/// <summary>
		/// The list is readonly and has no setter, so decoding appends into this same instance; a
		/// reused message keeps earlier items unless the caller clears it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ShopGoodsInfo> _GoodsList = new global::System.Collections.Generic.List<ShopGoodsInfo>();
		/// <summary>
		/// Repeated field with no IsRequired: an empty list writes nothing, and each ShopGoodsInfo
		/// is written as its own nested entry under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShopGoodsInfo> GoodsList
		{
			get { return _GoodsList; }
		}

		/// <summary>
		/// Tags 2 to 6 are all required, so every one of them is written even when 0 or false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RefreshTimeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RefreshTimeType
		{
			get { return _RefreshTimeType; }
			set { _RefreshTimeType = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RefreshTime
		{
			get { return _RefreshTime; }
			set { _RefreshTime = value; }
		}
		/// <summary>
		/// A bool with DataFormat.Default goes out as a varint 0 or 1; being required, false is
		/// still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CanRefreshByHand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool CanRefreshByHand
		{
			get { return _CanRefreshByHand; }
			set { _CanRefreshByHand = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HandRefreshMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HandRefreshMoneyNum
		{
			get { return _HandRefreshMoneyNum; }
			set { _HandRefreshMoneyNum = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"HandRefreshMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HandRefreshMoneyType
		{
			get { return _HandRefreshMoneyType; }
			set { _HandRefreshMoneyType = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same per-instance extension store as the other contracts; it is not shared between
		/// messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ShopRefresh_Ask")]
	public partial class CG_ShopRefresh_Ask : global::ProtoBuf.IExtensible
	{
		private int _ShopTypeId;
		/// <summary>
		/// Single required field, so even a ShopTypeId of 0 produces a non-empty message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShopTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShopTypeId
		{
			get { return _ShopTypeId; }
			set { _ShopTypeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShopRefresh_Ret")]
	public partial class GC_ShopRefresh_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required int result, always written, including 0.
		/// </summary>
		private int _Result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ShopBuy_Ask")]
	public partial class CG_ShopBuy_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// These names are lower camel case and are used as they stand; the attribute Name matches
		/// them, and only tags 1 to 4 reach the wire.
		/// </summary>
		private int _shopItemId;
		private int _shopItemNum;
		private int _moneyType;
		private int _baseMoneyType;
		/// <summary>
		/// All four fields are required, so a message built without setting them still sends four
		/// zeros.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopItemId
		{
			get { return _shopItemId; }
			set { _shopItemId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"shopItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopItemNum
		{
			get { return _shopItemNum; }
			set { _shopItemNum = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneyType
		{
			get { return _moneyType; }
			set { _moneyType = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"baseMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int baseMoneyType
		{
			get { return _baseMoneyType; }
			set { _baseMoneyType = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShopBuy_Ret")]
	public partial class GC_ShopBuy_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The fields hold no cross-checks; any mix of Succ and shopBuyResult values can be built
		/// and sent.
		/// </summary>
		private bool _Succ;
		private int _shopItemid;
		private int _shopItemLimitNum;
		private int _shopBuyResult;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Succ
		{
			get { return _Succ; }
			set { _Succ = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"shopItemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopItemid
		{
			get { return _shopItemid; }
			set { _shopItemid = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopItemLimitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopItemLimitNum
		{
			get { return _shopItemLimitNum; }
			set { _shopItemLimitNum = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"shopBuyResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopBuyResult
		{
			get { return _shopBuyResult; }
			set { _shopBuyResult = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ShopSell_Ask")]
	public partial class CG_ShopSell_Ask : global::ProtoBuf.IExtensible
	{
		private int _Type;
		/// <summary>
		/// Each long in ItemGuids is written as a varint; with no IsPacked set, every element gets
		/// its own tag 2 entry instead of one packed block.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _ItemGuids = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// ItemNums is a separate repeated field under tag 3; nothing in this class ties its length
		/// to ItemGuids.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ItemNums = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"ItemGuids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> ItemGuids
		{
			get { return _ItemGuids; }
		}

		[global::ProtoBuf.ProtoMember(3, Name=@"ItemNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ItemNums
		{
			get { return _ItemNums; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShopSell_Ret")]
	public partial class GC_ShopSell_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only field here is optional, so a message with it unset encodes to zero bytes.
		/// </summary>
		private bool? _sucessed;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucessed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sucessed
		{
			// Absent reads as false, the same as an explicit false; use sucessedSpecified to tell
			// them apart.
			get { return _sucessed ?? default(bool); }
			set { _sucessed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sucessedSpecified
		{
			get { return _sucessed != null; }
			set 
			{
				// Same presence toggle as the int fields: setting true on an absent value stores
				// false as a present value.
				if (value == (_sucessed == null)) {
					this._sucessed = value ? this.sucessed : (bool?)null;
				}
			}
		}
		/// <summary>
		/// Method names repeat the property name exactly, including its lower-case start, because
		/// protobuf-net pairs them with the property by name.
		/// </summary>
		private bool ShouldSerializesucessed() { return sucessedSpecified; }
		private void Resetsucessed() { sucessedSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_MoneyChangeToActive_Ask")]
	public partial class CG_MoneyChangeToActive_Ask : global::ProtoBuf.IExtensible
	{
		private int _BaseMoneyType;
		/// <summary>
		/// The mixed casing in ToChangeMoneyTYpe is kept by both the property and the attribute
		/// Name; the wire uses tag 2 only.
		/// </summary>
		private int _ToChangeMoneyTYpe;
		private int _ChangeNum;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BaseMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BaseMoneyType
		{
			get { return _BaseMoneyType; }
			set { _BaseMoneyType = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ToChangeMoneyTYpe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ToChangeMoneyTYpe
		{
			get { return _ToChangeMoneyTYpe; }
			set { _ToChangeMoneyTYpe = value; }
		}

		/// <summary>
		/// ChangeNum is a required varint, written even when 0, and a negative value takes the long
		/// ten-byte form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ChangeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeNum
		{
			get { return _ChangeNum; }
			set { _ChangeNum = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_MoneyChangeToActive_Ret")]
	public partial class GC_MoneyChangeToActive_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required bool, so false is sent explicitly rather than omitted.
		/// </summary>
		private bool _Succ;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Succ
		{
			get { return _Succ; }
			set { _Succ = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RefreshSkillList")]
	public partial class GC_RefreshSkillList : global::ProtoBuf.IExtensible
	{
		private int _MenPaiId;
		/// <summary>
		/// Getter-only list filled in place during decoding, like the other repeated fields.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SMDSkill> _OwnSkills = new global::System.Collections.Generic.List<SMDSkill>();
		/// <summary>
		/// OwnSkills is tag 1 even though it is declared before MenPaiId; encoding follows tag
		/// numbers, not declaration order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"OwnSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDSkill> OwnSkills
		{
			get { return _OwnSkills; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MenPaiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MenPaiId
		{
			get { return _MenPaiId; }
			set { _MenPaiId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_TRANSMIT")]
	public partial class CG_TRANSMIT : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The single required field means this message is never empty on the wire.
		/// </summary>
		private int _transmitId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"transmitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int transmitId
		{
			get { return _transmitId; }
			set { _transmitId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TRANSMIT")]
	public partial class GC_TRANSMIT : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tags are posX 1, posZ 2, faceDir 3, posY 4, so posY comes last; keep these numbers when
		/// reordering members.
		/// </summary>
		private float _posX;
		private float _posZ;
		private float _faceDir;
		private float _posY;
		/// <summary>
		/// FixedSize writes each float as four raw bytes instead of a varint, so every value costs
		/// the same size.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posX
		{
			get { return _posX; }
			set { _posX = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posZ
		{
			get { return _posZ; }
			set { _posZ = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"faceDir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float faceDir
		{
			get { return _faceDir; }
			set { _faceDir = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posY
		{
			get { return _posY; }
			set { _posY = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ChangeFaceDir")]
	public partial class GC_ChangeFaceDir : global::ProtoBuf.IExtensible
	{
		private int _ObjId;
		/// <summary>
		/// faceDir uses the same four-byte fixed encoding as in GC_TRANSMIT, while ObjId is a
		/// varint.
		/// </summary>
		private float _faceDir;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"faceDir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float faceDir
		{
			get { return _faceDir; }
			set { _faceDir = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UpgradeCuitibyItem_Ask")]
	public partial class CG_UpgradeCuitibyItem_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// countMoney is required and written as a varint even when 0.
		/// </summary>
		private int _countMoney;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"countMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int countMoney
		{
			get { return _countMoney; }
			set { _countMoney = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpgaradeCuitibyItem_Ret")]
	public partial class GC_UpgaradeCuitibyItem_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The contract Name keeps the class spelling as it stands; the name is not part of the
		/// encoded bytes.
		/// </summary>
		private int _cuitiLv;
		private int _getExp;
		private int _cuiDouble;
		private int _cuiThree;
		private int _cuiFive;
		/// <summary>
		/// All five tags are required ints, so each is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cuitiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuitiLv
		{
			get { return _cuitiLv; }
			set { _cuitiLv = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getExp
		{
			get { return _getExp; }
			set { _getExp = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cuiDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuiDouble
		{
			get { return _cuiDouble; }
			set { _cuiDouble = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cuiThree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuiThree
		{
			get { return _cuiThree; }
			set { _cuiThree = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cuiFive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuiFive
		{
			get { return _cuiFive; }
			set { _cuiFive = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UpgradeCuitiQuenchLevel_Ask")]
	public partial class CG_UpgradeCuitiQuenchLevel_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Uses the same name and tag 1 as the first field of the other cuitiLv messages, but each
		/// class is decoded on its own.
		/// </summary>
		private int _cuitiLv;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cuitiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuitiLv
		{
			get { return _cuitiLv; }
			set { _cuitiLv = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeCuitiQuenchLevel_Ret")]
	public partial class GC_UpgradeCuitiQuenchLevel_Ret : global::ProtoBuf.IExtensible
	{
		private int _cuitiLv;
		private int _cuitiExp;
		/// <summary>
		/// succ is tag 3 and required, so false is written explicitly after the two int fields.
		/// </summary>
		private bool _succ;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cuitiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuitiLv
		{
			get { return _cuitiLv; }
			set { _cuitiLv = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cuitiExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cuitiExp
		{
			get { return _cuitiExp; }
			set { _cuitiExp = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool succ
		{
			get { return _succ; }
			set { _succ = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
