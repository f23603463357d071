/*
 * Defines a protobuf-net message whose only payload is a repeated 64-bit integer field numbered 1.
 * The list exists from construction and has no setter, so callers fill it before serializing and
 * the deserializer appends into it.
 */
namespace Shark
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::ProtoBuf;


	[global::System.Serializable, ProtoBuf.ProtoContract(Name = "CG_DecomposeJuHun_Ask")]
	public class CG_DecomposeJuHun_Ask : ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;

		public CG_DecomposeJuHun_Ask() {}
		
		/// <summary>
		/// TwosComplement writes each value as a plain varint, so a negative value takes ten bytes
		/// on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _List = new global::System.Collections.Generic.List<long>();
		/// <summary>
		/// 列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> List
		{
			get { return _List; }
		}

		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
