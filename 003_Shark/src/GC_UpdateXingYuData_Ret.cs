/*
 * Protobuf-net message with a required 64-bit SeasonStartDate, four required integers, a required
 * nested SMDStarCraftUserReward and a repeated list of SMDStarCraftMissionData. The nested members
 * are serialized by their own contracts as length-delimited submessages. MissionList is created up
 * front and has no setter, so readers append to it, and an empty list sends nothing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpdateXingYuData_Ret")]
	public class GC_UpdateXingYuData_Ret : global::ProtoBuf.IExtensible
	{
		public GC_UpdateXingYuData_Ret() {}
		
        /// <summary>
        /// The value is a long varint, so the full 64-bit range round-trips. Values beyond the int
        /// range take more than five bytes.
        /// </summary>
        private long _SeasonStartDate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonStartDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SeasonStartDate
        {
            get { return _SeasonStartDate; }
            set { _SeasonStartDate = value; }
        }
        /// <summary>
        /// MenPiao and MenPiaoRate are independent required integers, and this class enforces no
        /// relation between them.
        /// </summary>
        private int _MenPiao;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MenPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPiao
        {
            get { return _MenPiao; }
            set { _MenPiao = value; }
        }
        private int _MenPiaoRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MenPiaoRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPiaoRate
        {
            get { return _MenPiaoRate; }
            set { _MenPiaoRate = value; }
        }
        private int _UserScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UserScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UserScore
        {
            get { return _UserScore; }
            set { _UserScore = value; }
        }
        private int _LeftScore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LeftScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftScore
        {
            get { return _LeftScore; }
            set { _LeftScore = value; }
        }
        /// <summary>
        /// Written as a length-delimited submessage at field 6, using the SMDStarCraftUserReward
        /// type's own contract.
        /// </summary>
        private SMDStarCraftUserReward _RewardInfo;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SMDStarCraftUserReward RewardInfo
        {
            get { return _RewardInfo; }
            set { _RewardInfo = value; }
        }
        /// <summary>
        /// Each mission is written as a separate field-7 entry, so the receiver rebuilds the list
        /// in the order it was sent.
        /// </summary>
        private readonly List<SMDStarCraftMissionData> _MissionList = new List<SMDStarCraftMissionData>();
        [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"MissionList")]
        public List<SMDStarCraftMissionData> MissionList
        {
            get { return _MissionList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
