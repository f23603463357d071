/*
 * protobuf-net reply wrapping one required ChatShowEquip sub-message under tag 1, encoded
 * length-prefixed (DataFormat.Default). The property is a plain getter and setter with no null
 * check of its own, and the nested layout is defined by ChatShowEquip.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LookNoticeEquip_Ret")]
	public class GC_LookNoticeEquip_Ret : global::ProtoBuf.IExtensible
	{
		
		private ChatShowEquip _Equip;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ChatShowEquip Equip
		{
			get { return _Equip; }
			set { _Equip = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
