/*
 * protobuf-net message wrapping one required SMDVIPInfo under tag 1 as a length-prefixed nested
 * message. The property is a plain get/set with no null check, and the nested fields are defined
 * by SMDVIPInfo.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_VipLevel")]
	public class GC_VipLevel : global::ProtoBuf.IExtensible
	{
		
		private SMDVIPInfo _VipInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"VipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDVIPInfo VipInfo
		{
			get { return _VipInfo; }
			set { _VipInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
