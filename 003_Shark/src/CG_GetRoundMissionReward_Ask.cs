/*
 * protobuf-net message holding one required int, MissionId, under tag 1. IsRequired makes the
 * serializer write it even when it is 0, and TwosComplement encodes it as a plain varint, so a
 * negative value takes ten bytes.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetRoundMissionReward_Ask")]
	public class CG_GetRoundMissionReward_Ask : global::ProtoBuf.IExtensible
	{
		
		private int _MissionId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
