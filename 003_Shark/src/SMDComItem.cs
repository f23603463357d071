/*
 * Describes one stackable item as a protobuf-net message: a 64-bit guid and an item id, a count,
 * flags, timing values, a storage slot and one optional level. Tags 1 to 9 are required and always
 * written, with integers as plain varints under TwosComplement, so negative values are legal but
 * cost ten bytes each. Tag 10 uses a nullable backing field with a Specified flag, so it is
 * written only once it has been set. SMDComItemBag collects instances of this type into its bag,
 * temporary bag and warehouse lists.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	
	[Serializable(), ProtoContract(Name=@"SMDComItem")]
	public class SMDComItem : ProtoBuf.IExtensible
	{
		public SMDComItem() {}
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
		private int _ItemCount;
		[ProtoMember(3, IsRequired = true, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
		public int ItemCount
		{
			get { return _ItemCount; }
			set { _ItemCount = value; }
		}
		private long _ItemData;
		[ProtoMember(4, IsRequired = true, Name=@"ItemData", DataFormat = DataFormat.TwosComplement)]
		public long ItemData
		{
			get { return _ItemData; }
			set { _ItemData = value; }
		}
		private bool _ItemBind;
		[ProtoMember(5, IsRequired = true, Name=@"ItemBind", DataFormat = DataFormat.Default)]
		public bool ItemBind
		{
			get { return _ItemBind; }
			set { _ItemBind = value; }
		}
		private int _ItemDealCd;
		[ProtoMember(6, IsRequired = true, Name=@"ItemDealCd", DataFormat = DataFormat.TwosComplement)]
		public int ItemDealCd
		{
			get { return _ItemDealCd; }
			set { _ItemDealCd = value; }
		}
		private long _DeletTime;
		[ProtoMember(7, IsRequired = true, Name=@"DeletTime", DataFormat = DataFormat.TwosComplement)]
		public long DeletTime
		{
			get { return _DeletTime; }
			set { _DeletTime = value; }
		}
		private int _WarehouseIndex;
		[ProtoMember(8, IsRequired = true, Name=@"WarehouseIndex", DataFormat = DataFormat.TwosComplement)]
		public int WarehouseIndex
		{
			get { return _WarehouseIndex; }
			set { _WarehouseIndex = value; }
		}
		private long _ItemAttr;
		[ProtoMember(9, IsRequired = true, Name=@"ItemAttr", DataFormat = DataFormat.TwosComplement)]
		public long ItemAttr
		{
			get { return _ItemAttr; }
			set { _ItemAttr = value; }
		}
		/// <summary>
		/// Null means absent; the getter reads it as 0, so callers cannot tell an unset level from
		/// an explicit 0 without CuiLianLevelSpecified.
		/// </summary>
		private int? _CuiLianLevel;
		[ProtoMember(10, IsRequired = false, Name=@"CuiLianLevel", DataFormat = DataFormat.TwosComplement)]
		public int CuiLianLevel
		{
			get { return _CuiLianLevel ?? default(int); }
			set { _CuiLianLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CuiLianLevelSpecified
		{
			get { return this._CuiLianLevel != null; }
			set
			{
				// Acts only when the requested state differs from the current one: setting true on
				// an absent value stores 0 (the getter's default), setting false clears it to
				// null; with the level at 5, setting true leaves 5 untouched.
				if (value == (this._CuiLianLevel == null))
					this._CuiLianLevel = value ? this.CuiLianLevel : (int?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds these private ShouldSerialize and Reset methods by name, skipping tag
		/// 10 when it is unset and clearing it on reset.
		/// </summary>
		private bool ShouldSerializeCuiLianLevel() { return CuiLianLevelSpecified; }
		private void ResetCuiLianLevel() { CuiLianLevelSpecified = false; }
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
