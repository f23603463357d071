/*
 * protobuf-net message pairing two required ints, Type (tag 1) and Index (tag 2). Both are always
 * written as varints, zero included. The tag numbers, not the property names, identify the fields
 * on the wire, so renumbering them breaks compatibility with the peer.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ShenQiRenZhu_Ask")]
	public class CG_ShenQiRenZhu_Ask : global::ProtoBuf.IExtensible
	{
		
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		
		private int _Index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
