/*
 * Describes one piece of equipment as a protobuf-net message and is the element type of four of
 * SMDComItemBag's nine lists and of SMDEquipFavUnit.EquipList. Tags 1 to 13 are required and
 * always written, even when they hold 0 or false. Tags 14 to 19, 21 and 22 are optional and share
 * one pattern: a nullable backing field, a getter that reads null as the type's default, and a
 * Specified flag with ShouldSerialize and Reset methods that protobuf-net finds by name. An item
 * built from scratch therefore writes none of the optional tags until a value or Specified flag is
 * set.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	
	[Serializable(), ProtoContract(Name=@"SMDEquipItem")]
	public class SMDEquipItem : ProtoBuf.IExtensible
	{
		public SMDEquipItem() {}
		private long _ItemGuid;
		[ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
		public long ItemGuid
		{
			get { return _ItemGuid; }
			set { _ItemGuid = value; }
		}
		private int _ItemId;
		[ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		private long _ItemData;
		[ProtoMember(3, IsRequired = true, Name=@"ItemData", DataFormat = DataFormat.TwosComplement)]
		public long ItemData
		{
			get { return _ItemData; }
			set { _ItemData = value; }
		}
		private bool _ItemBind;
		[ProtoMember(4, IsRequired = true, Name=@"ItemBind", DataFormat = DataFormat.Default)]
		public bool ItemBind
		{
			get { return _ItemBind; }
			set { _ItemBind = value; }
		}
		/// <summary>
		/// IsEquiped is an int rather than a bool, so it is written as a varint and can hold more
		/// than two states; no range is checked here.
		/// </summary>
		private int _IsEquiped;
		[ProtoMember(5, IsRequired = true, Name=@"IsEquiped", DataFormat = DataFormat.TwosComplement)]
		public int IsEquiped
		{
			get { return _IsEquiped; }
			set { _IsEquiped = value; }
		}
		/// <summary>
		/// AttrAndValue1 to 4 are required and always written, while AttrAndValue5 and 6 at tags 18
		/// and 19 are optional. A reader that needs to tell a missing 5 or 6 from a 0 must check
		/// the Specified flags, because the getters return 0 in both cases.
		/// </summary>
		private int _AttrAndValue1;
		[ProtoMember(6, IsRequired = true, Name=@"AttrAndValue1", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue1
		{
			get { return _AttrAndValue1; }
			set { _AttrAndValue1 = value; }
		}
		private int _AttrAndValue2;
		[ProtoMember(7, IsRequired = true, Name=@"AttrAndValue2", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue2
		{
			get { return _AttrAndValue2; }
			set { _AttrAndValue2 = value; }
		}
		private int _AttrAndValue3;
		[ProtoMember(8, IsRequired = true, Name=@"AttrAndValue3", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue3
		{
			get { return _AttrAndValue3; }
			set { _AttrAndValue3 = value; }
		}
		private int _AttrAndValue4;
		[ProtoMember(9, IsRequired = true, Name=@"AttrAndValue4", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue4
		{
			get { return _AttrAndValue4; }
			set { _AttrAndValue4 = value; }
		}
		private int _StarCount;
		[ProtoMember(10, IsRequired = true, Name=@"StarCount", DataFormat = DataFormat.TwosComplement)]
		public int StarCount
		{
			get { return _StarCount; }
			set { _StarCount = value; }
		}
		private int _ItemDealCd;
		[ProtoMember(11, IsRequired = true, Name=@"ItemDealCd", DataFormat = DataFormat.TwosComplement)]
		public int ItemDealCd
		{
			get { return _ItemDealCd; }
			set { _ItemDealCd = value; }
		}
		private int _WarehouseIndex;
		[ProtoMember(12, IsRequired = true, Name=@"WarehouseIndex", DataFormat = DataFormat.TwosComplement)]
		public int WarehouseIndex
		{
			get { return _WarehouseIndex; }
			set { _WarehouseIndex = value; }
		}
		/// <summary>
		/// Required like the other 64-bit fields, so 0 is written rather than left out.
		/// </summary>
		private long _ActiveTime;
		[ProtoMember(13, IsRequired = true, Name=@"ActiveTime", DataFormat = DataFormat.TwosComplement)]
		public long ActiveTime
		{
			get { return _ActiveTime; }
			set { _ActiveTime = value; }
		}
		/// <summary>
		/// Null marks the level as never set; assigning any value through ShenBingLevel, even 0,
		/// makes it present and serialized.
		/// </summary>
		private int? _ShenBingLevel;
		[ProtoMember(14, IsRequired = false, Name=@"ShenBingLevel", DataFormat = DataFormat.TwosComplement)]
		public int ShenBingLevel
		{
			get { return _ShenBingLevel ?? default(int); }
			set { _ShenBingLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenBingLevelSpecified
		{
			get { return this._ShenBingLevel != null; }
			set
			{
				// Changes the backing field only when the requested state differs: true on null
				// stores 0, false on a value stores null, and true on an existing value such as 3
				// keeps 3.
				if (value == (this._ShenBingLevel == null))
					this._ShenBingLevel = value ? this.ShenBingLevel : (int?)null;
			}
		}
		/// <summary>
		/// protobuf-net calls ShouldSerializeShenBingLevel before writing tag 14 and
		/// ResetShenBingLevel to clear it; both simply go through the Specified flag.
		/// </summary>
		private bool ShouldSerializeShenBingLevel() { return ShenBingLevelSpecified; }
		private void ResetShenBingLevel() { ShenBingLevelSpecified = false; }
		private int? _BaoShiLevel;
		[ProtoMember(15, IsRequired = false, Name=@"BaoShiLevel", DataFormat = DataFormat.TwosComplement)]
		public int BaoShiLevel
		{
			get { return _BaoShiLevel ?? default(int); }
			set { _BaoShiLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BaoShiLevelSpecified
		{
			get { return this._BaoShiLevel != null; }
			set
			{
				if (value == (this._BaoShiLevel == null))
					this._BaoShiLevel = value ? this.BaoShiLevel : (int?)null;
			}
		}
		private bool ShouldSerializeBaoShiLevel() { return BaoShiLevelSpecified; }
		private void ResetBaoShiLevel() { BaoShiLevelSpecified = false; }
		/// <summary>
		/// A nullable bool gives three states: absent, false and true. The getter collapses absent
		/// to false, so IsCurrentEquipSpecified is the only way to tell absent from an explicit
		/// false.
		/// </summary>
		private bool? _IsCurrentEquip;
		[ProtoMember(16, IsRequired = false, Name=@"IsCurrentEquip", DataFormat = DataFormat.Default)]
		public bool IsCurrentEquip
		{
			get { return _IsCurrentEquip ?? default(bool); }
			set { _IsCurrentEquip = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsCurrentEquipSpecified
		{
			get { return this._IsCurrentEquip != null; }
			set
			{
				// Setting true on an absent flag stores false, not true: Specified marks only
				// presence, and the value itself must then be set through IsCurrentEquip.
				if (value == (this._IsCurrentEquip == null))
					this._IsCurrentEquip = value ? this.IsCurrentEquip : (bool?)null;
			}
		}
		private bool ShouldSerializeIsCurrentEquip() { return IsCurrentEquipSpecified; }
		private void ResetIsCurrentEquip() { IsCurrentEquipSpecified = false; }
		private int? _EquipSuitIndex;
		[ProtoMember(17, IsRequired = false, Name=@"EquipSuitIndex", DataFormat = DataFormat.TwosComplement)]
		public int EquipSuitIndex
		{
			get { return _EquipSuitIndex ?? default(int); }
			set { _EquipSuitIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EquipSuitIndexSpecified
		{
			get { return this._EquipSuitIndex != null; }
			set
			{
				if (value == (this._EquipSuitIndex == null))
					this._EquipSuitIndex = value ? this.EquipSuitIndex : (int?)null;
			}
		}
		private bool ShouldSerializeEquipSuitIndex() { return EquipSuitIndexSpecified; }
		private void ResetEquipSuitIndex() { EquipSuitIndexSpecified = false; }
		private int? _AttrAndValue5;
		[ProtoMember(18, IsRequired = false, Name=@"AttrAndValue5", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue5
		{
			get { return _AttrAndValue5 ?? default(int); }
			set { _AttrAndValue5 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttrAndValue5Specified
		{
			get { return this._AttrAndValue5 != null; }
			set
			{
				if (value == (this._AttrAndValue5 == null))
					this._AttrAndValue5 = value ? this.AttrAndValue5 : (int?)null;
			}
		}
		private bool ShouldSerializeAttrAndValue5() { return AttrAndValue5Specified; }
		private void ResetAttrAndValue5() { AttrAndValue5Specified = false; }
		private int? _AttrAndValue6;
		[ProtoMember(19, IsRequired = false, Name=@"AttrAndValue6", DataFormat = DataFormat.TwosComplement)]
		public int AttrAndValue6
		{
			get { return _AttrAndValue6 ?? default(int); }
			set { _AttrAndValue6 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttrAndValue6Specified
		{
			get { return this._AttrAndValue6 != null; }
			set
			{
				if (value == (this._AttrAndValue6 == null))
					this._AttrAndValue6 = value ? this.AttrAndValue6 : (int?)null;
			}
		}
		private bool ShouldSerializeAttrAndValue6() { return AttrAndValue6Specified; }
		private void ResetAttrAndValue6() { AttrAndValue6Specified = false; }
		/// <summary>
		/// No member here takes tag 20, so a field 20 read from the wire goes to the extension
		/// object instead of any property; FavIndex takes tag 21.
		/// </summary>
		private int? _FavIndex;
		[ProtoMember(21, IsRequired = false, Name=@"FavIndex", DataFormat = DataFormat.TwosComplement)]
		public int FavIndex
		{
			get { return _FavIndex ?? default(int); }
			set { _FavIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool FavIndexSpecified
		{
			get { return this._FavIndex != null; }
			set
			{
				if (value == (this._FavIndex == null))
					this._FavIndex = value ? this.FavIndex : (int?)null;
			}
		}
		private bool ShouldSerializeFavIndex() { return FavIndexSpecified; }
		private void ResetFavIndex() { FavIndexSpecified = false; }
		/// <summary>
		/// As with IsCurrentEquip, absent reads as false; set IsFaved to true or false explicitly
		/// to have tag 22 written.
		/// </summary>
		private bool? _IsFaved;
		[ProtoMember(22, IsRequired = false, Name=@"IsFaved", DataFormat = DataFormat.Default)]
		public bool IsFaved
		{
			get { return _IsFaved ?? default(bool); }
			set { _IsFaved = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsFavedSpecified
		{
			get { return this._IsFaved != null; }
			set
			{
				if (value == (this._IsFaved == null))
					this._IsFaved = value ? this.IsFaved : (bool?)null;
			}
		}
		private bool ShouldSerializeIsFaved() { return IsFavedSpecified; }
		private void ResetIsFaved() { IsFavedSpecified = false; }
		/// <summary>
		/// Holds fields without a member here, including any tag 20, so they are written out again
		/// when this item is serialized.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
