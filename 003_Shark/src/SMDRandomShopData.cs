/*
 * Describes one random shop entry as six required 32-bit integers on tags 1 to 6: shop id, item
 * count, count limit, consumed item id, consumed amount and item id. SMDRandomShopInfo holds lists
 * of these, so each entry is written as a nested length-prefixed message inside that container.
 */
using System;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDRandomShopData")]
	public class SMDRandomShopData : global::ProtoBuf.IExtensible
	{
		public SMDRandomShopData() {}
		
		private int _m_ShopId;
		/// <summary>
		/// Required members are written even when they hold 0. Each entry therefore costs at least
		/// twelve bytes: six one-byte tags plus six varints of at least one byte each.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ShopId
		{
			get { return _m_ShopId; }
			set { _m_ShopId = value; }
		}
		private int _m_ItemCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ItemCount
		{
			get { return _m_ItemCount; }
			set { _m_ItemCount = value; }
		}
		private int _m_CountLimit;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"m_CountLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_CountLimit
		{
			get { return _m_CountLimit; }
			set { _m_CountLimit = value; }
		}
		private int _m_ConsumItemId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"m_ConsumItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ConsumItemId
		{
			get { return _m_ConsumItemId; }
			set { _m_ConsumItemId = value; }
		}
		private int _m_ConsumNum;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"m_ConsumNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ConsumNum
		{
			get { return _m_ConsumNum; }
			set { _m_ConsumNum = value; }
		}
		private int _m_ItemId;
		/// <summary>
		/// m_ItemId has tag 6 although its name suggests it could sit earlier. The tag, not the
		/// member name, must stay fixed for stored or sent data to read back correctly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"m_ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ItemId
		{
			get { return _m_ItemId; }
			set { _m_ItemId = value; }
		}
		/// <summary>
		/// Keeps fields with tags other than 1 to 6, so they are written back out unchanged.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		
		// implements IExtensible.GetExtensionObject
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
