/*
 * Groups random shop state into four repeated fields: three lists of SMDRandomShopData on tags 1,
 * 2 and 4, and one list of plain integers on tag 3. Each list is created with the object and
 * exposed without a setter. protobuf-net fills a list by adding items to it on read, and other
 * code changes it in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDRandomShopInfo")]
	public class SMDRandomShopInfo : global::ProtoBuf.IExtensible
	{
		public SMDRandomShopInfo() {}
		
		/// <summary>
		/// Readonly means the list object is never replaced. Deserializing into an instance that
		/// already has items appends to them, so clear the lists before reusing an instance to
		/// avoid duplicate entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Shark.SMDRandomShopData> _PurchaseInfo = new global::System.Collections.Generic.List<global::Shark.SMDRandomShopData>();
		/// <summary>
		/// Repeated fields have no IsRequired, so an empty list writes nothing. Reading a message
		/// without tag 1 leaves the list empty, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"PurchaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Shark.SMDRandomShopData> PurchaseInfo
		{
			get { return _PurchaseInfo; }
		}
  
		private readonly global::System.Collections.Generic.List<global::Shark.SMDRandomShopData> _RandomShopInfo = new global::System.Collections.Generic.List<global::Shark.SMDRandomShopData>();
		[global::ProtoBuf.ProtoMember(2, Name=@"RandomShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Shark.SMDRandomShopData> RandomShopInfo
		{
			get { return _RandomShopInfo; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _CurRandomPurchaseInfo = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not marked packed, so each integer is written with its own tag. For example, the values
		/// 1, 2, 3 take six bytes: one tag byte and one value byte each.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"CurRandomPurchaseInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> CurRandomPurchaseInfo
		{
			get { return _CurRandomPurchaseInfo; }
		}
  
		private readonly global::System.Collections.Generic.List<global::Shark.SMDRandomShopData> _LimitItemInfo = new global::System.Collections.Generic.List<global::Shark.SMDRandomShopData>();
		[global::ProtoBuf.ProtoMember(4, Name=@"LimitItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Shark.SMDRandomShopData> LimitItemInfo
		{
			get { return _LimitItemInfo; }
		}
  
		private ProtoBuf.IExtension extensionObject;
		
		// implements IExtensible.GetExtensionObject
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
