/*
 * Defines a protobuf-net message with the same wire shape as CG_DecomposeJuHun_Ask: one repeated
 * 64-bit integer field numbered 1. Its list is created empty, has no setter, and is appended to on
 * deserialization.
 */
namespace Shark
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::ProtoBuf;


	[global::System.Serializable, ProtoBuf.ProtoContract(Name = "GC_DecomposeJuHun_Ret")]
	public class GC_DecomposeJuHun_Ret : ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;

		public GC_DecomposeJuHun_Ret() {}
		
		private readonly global::System.Collections.Generic.List<long> _List = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// 列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> List
		{
			get { return _List; }
		}

		/// <summary>
		/// Unknown fields read from the wire are kept in extensionObject, which protobuf-net
		/// creates only when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
