/*
 * protobuf-net reply with two required strings, ret (tag 1) and orderId (tag 2), each written as
 * length-prefixed UTF-8. The class keeps both as opaque text: it neither parses ret nor checks
 * orderId, so their meaning is set by whoever builds and reads the message.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Recharge_Ret")]
	public class GC_Recharge_Ret : global::ProtoBuf.IExtensible
	{
		
		private string _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private string _orderId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
