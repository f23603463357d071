/*
 * protobuf-net message carrying one required int, SkillId, at tag 1, always written in varint form
 * even as 0. Any unknown tags read alongside it are kept in the extension object for
 * re-serialising.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TriggerPassiveSkill")]
	public class GC_TriggerPassiveSkill : global::ProtoBuf.IExtensible
	{
		
		private int _SkillId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillId
		{
			get { return _SkillId; }
			set { _SkillId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
