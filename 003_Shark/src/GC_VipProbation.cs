/*
 * protobuf-net message with a single required int, RetType, at tag 1, always written as a varint
 * even when 0. The class attaches no meaning or range to its values.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_VipProbation")]
	public class GC_VipProbation : global::ProtoBuf.IExtensible
	{
		
		private int _RetType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RetType
		{
			get { return _RetType; }
			set { _RetType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
