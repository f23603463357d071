/*
 * protobuf-net message with a single required int field, price, at tag 1, written even when 0 and
 * encoded as a varint. The extension object keeps any unrecognised fields read from the wire so
 * they survive re-serialising.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_Recharge_Ask")]
	public class CG_Recharge_Ask : global::ProtoBuf.IExtensible
	{
		
		private int _price;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
