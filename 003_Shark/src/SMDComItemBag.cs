/*
 * Gathers an owner's item collections into one protobuf-net message: nine repeated fields holding
 * SMDComItem, SMDEquipItem and SMDEquipFavUnit entries. The entries are split by where each item
 * sits: bag, temporary bag, equipped, warehouse, and indexed or favourited equipment groups. Each
 * list is created with the object and never replaced, so both the deserializer and callers work by
 * adding to it. Each entry is written as its own length-delimited nested message under its tag, so
 * an empty list adds no bytes to the output.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable(), ProtoContract(Name=@"SMDComItemBag")]
	public class SMDComItemBag : ProtoBuf.IExtensible
	{
		public SMDComItemBag() {}
		/// <summary>
		/// Because these lists are readonly and getter-only, deserializing into a fresh instance
		/// fills the empty lists. Merging a second payload into an existing instance appends to the
		/// entries already there rather than replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDComItem> _m_lstComItemInBag = new System.Collections.Generic.List<SMDComItem>();
		[ProtoMember(1, Name=@"m_lstComItemInBag", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDComItem> m_lstComItemInBag
		{
			get { return _m_lstComItemInBag; }
		}
  
		private readonly System.Collections.Generic.List<SMDComItem> _m_lstComItemInTmpBag = new System.Collections.Generic.List<SMDComItem>();
		[ProtoMember(2, Name=@"m_lstComItemInTmpBag", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDComItem> m_lstComItemInTmpBag
		{
			get { return _m_lstComItemInTmpBag; }
		}
  
		/// <summary>
		/// The same SMDEquipItem type serves tags 3, 4, 5 and 7; which list an entry lands in is
		/// decided only by the tag it was written under, not by any field of the item.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDEquipItem> _m_lstEquipItemInBag = new System.Collections.Generic.List<SMDEquipItem>();
		[ProtoMember(3, Name=@"m_lstEquipItemInBag", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipItem> m_lstEquipItemInBag
		{
			get { return _m_lstEquipItemInBag; }
		}
  
		private readonly System.Collections.Generic.List<SMDEquipItem> _m_lstEquipItemEquiped = new System.Collections.Generic.List<SMDEquipItem>();
		[ProtoMember(4, Name=@"m_lstEquipItemEquiped", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipItem> m_lstEquipItemEquiped
		{
			get { return _m_lstEquipItemEquiped; }
		}
  
		private readonly System.Collections.Generic.List<SMDEquipItem> _m_lstEquipItemInTmpBag = new System.Collections.Generic.List<SMDEquipItem>();
		[ProtoMember(5, Name=@"m_lstEquipItemInTmpBag", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipItem> m_lstEquipItemInTmpBag
		{
			get { return _m_lstEquipItemInTmpBag; }
		}
  
		private readonly System.Collections.Generic.List<SMDComItem> _m_lstWarehouseComItem = new System.Collections.Generic.List<SMDComItem>();
		[ProtoMember(6, Name=@"m_lstWarehouseComItem", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDComItem> m_lstWarehouseComItem
		{
			get { return _m_lstWarehouseComItem; }
		}
  
		private readonly System.Collections.Generic.List<SMDEquipItem> _m_lstWarehouseEquipItem = new System.Collections.Generic.List<SMDEquipItem>();
		[ProtoMember(7, Name=@"m_lstWarehouseEquipItem", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipItem> m_lstWarehouseEquipItem
		{
			get { return _m_lstWarehouseEquipItem; }
		}
  
		/// <summary>
		/// Tags 8 and 9 both carry SMDEquipFavUnit groups, each pairing an Index with its own
		/// nested list of SMDEquipItem.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDEquipFavUnit> _m_lstEquipItemWithIndex = new System.Collections.Generic.List<SMDEquipFavUnit>();
		[ProtoMember(8, Name=@"m_lstEquipItemWithIndex", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipFavUnit> m_lstEquipItemWithIndex
		{
			get { return _m_lstEquipItemWithIndex; }
		}
  
		private readonly System.Collections.Generic.List<SMDEquipFavUnit> _m_lstEquipItemFaved = new System.Collections.Generic.List<SMDEquipFavUnit>();
		[ProtoMember(9, Name=@"m_lstEquipItemFaved", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipFavUnit> m_lstEquipItemFaved
		{
			get { return _m_lstEquipItemFaved; }
		}
  
		/// <summary>
		/// Keeps fields with tags this contract does not declare, so they are written back out
		/// unchanged.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
