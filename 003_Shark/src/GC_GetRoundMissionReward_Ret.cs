/*
 * protobuf-net reply with two required ints, Reward (tag 1) and RoundConfigId (tag 2), both always
 * written even when 0. TwosComplement means a plain varint: a small non-negative value takes one
 * or two bytes, a negative one ten. The class stores values as given and checks no range.
 */
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetRoundMissionReward_Ret")]
	public class GC_GetRoundMissionReward_Ret : global::ProtoBuf.IExtensible
	{
		
		private int _Reward;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Reward
		{
			get { return _Reward; }
			set { _Reward = value; }
		}
		
		private int _RoundConfigId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoundConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoundConfigId
		{
			get { return _RoundConfigId; }
			set { _RoundConfigId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
