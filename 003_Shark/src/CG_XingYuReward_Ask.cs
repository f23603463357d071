/*
 * Protobuf-net message with two required integers, RewardType at field 1 and Id at field 2, both
 * varint-encoded, plus an extension store for undeclared fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_XingYuReward_Ask")]
	public class CG_XingYuReward_Ask : global::ProtoBuf.IExtensible
	{
		public CG_XingYuReward_Ask() {}
		
        private int _RewardType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        private int _Id;
        /// <summary>
        /// Both members are required, so even a default-constructed message writes 0 for each field
        /// rather than leaving either out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
