/*
 * Defines two independent protobuf-net messages. One carries a repeated list of SMDShenShouItem
 * entries, and the other carries a repeated list of 64-bit integers. Neither shares state with the
 * other. Each list is created empty, has no setter, and is filled in place, and each message keeps
 * unknown fields in its own extension object.
 */
namespace Shark
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::ProtoBuf;


	/// <summary>
	/// 添加物品列表
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name = "GC_AddShenShouItem")]
	public class GC_AddShenShouItem : ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;

		public GC_AddShenShouItem() {}
		
		private readonly global::System.Collections.Generic.List<SMDShenShouItem> _List = new global::System.Collections.Generic.List<SMDShenShouItem>();
		/// <summary>
		/// DataFormat.Default writes each SMDShenShouItem as a nested, length-prefixed message
		/// under field 1, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDShenShouItem> List
		{
			get { return _List; }
		}

		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// 删除物品列表
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name = "GC_DeleteShenShouItem")]
	public class GC_DeleteShenShouItem : ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;

		public GC_DeleteShenShouItem() {}
		
		private readonly global::System.Collections.Generic.List<long> _ItemList = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// This field 1 is separate from field 1 of GC_AddShenShouItem, since each contract numbers
		/// its fields on its own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"ItemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> ItemList
		{
			get { return _ItemList; }
		}

		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
