/*
 * Protobuf-net message with twelve fields: seven required integers, a required string, a repeated
 * list of SMDStarCraftStarUnit, an optional SMDStarCraftJiJieInfo, a repeated list of
 * SMDStarCraftMissionData and a required SMDStarCraftUserReward. The two lists are read-only and
 * never null, so deserialization appends into them. Only JiJieInfo may be absent: a null value is
 * left off the wire and stays null on read. Unknown fields go to the extension store.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_XingYuData_Ret")]
	public class GC_XingYuData_Ret : global::ProtoBuf.IExtensible
	{
		public GC_XingYuData_Ret() {}

        /// <summary>
        /// GroupID is required like the other integers, so 0 is sent rather than omitted.
        /// </summary>
        private int _GroupID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GroupID
        {
			get { return _GroupID;}
            set { _GroupID = value;}
        }
        private int _MenPiao;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MenPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MenPiao
        {
			get { return _MenPiao;}
            set { _MenPiao = value;}
        }
        private int _MenPiaoRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MenPiaoRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MenPiaoRate
        {
			get { return _MenPiaoRate;}
            set { _MenPiaoRate = value;}
        }
        private int _UserScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UserScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UserScore
        {
			get { return _UserScore;}
            set { _UserScore = value;}
        }
        /// <summary>
        /// Strings travel as UTF-8 length-delimited bytes. This one is declared required, unlike
        /// the nullable JiJieInfo below.
        /// </summary>
        private string _JingSuProgress;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"JingSuProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JingSuProgress
        {
			get { return _JingSuProgress;}
            set { _JingSuProgress = value;}
        }
        private int _JingSuRank;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"JingSuRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JingSuRank
        {
			get { return _JingSuRank;}
            set { _JingSuRank = value;}
        }
        private int _AllMapProgress;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AllMapProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AllMapProgress
        {
			get { return _AllMapProgress;}
            set { _AllMapProgress = value;}
        }
        private int _AllMapRank;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AllMapRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AllMapRank
        {
			get { return _AllMapRank;}
            set { _AllMapRank = value;}
        }
        /// <summary>
        /// Field 9 is written as one submessage per star unit. The list has no setter, so replace
        /// its contents with Clear and Add rather than by assignment.
        /// </summary>
        private readonly List<SMDStarCraftStarUnit> _StarData = new List<SMDStarCraftStarUnit>();
        [global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"StarData")]
        public List<SMDStarCraftStarUnit> StarData
        {
            get { return _StarData; }
        }
        /// <summary>
        /// The explicit null and DefaultValue(null) mark absence as the default. A null value is
        /// skipped when writing, and a message without field 10 leaves JiJieInfo null.
        /// </summary>
        private SMDStarCraftJiJieInfo _JiJieInfo = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"JiJieInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDStarCraftJiJieInfo JiJieInfo 
        {
            get { return _JiJieInfo;}
            set { _JiJieInfo = value;}	
        }
        /// <summary>
        /// This list has the same element type as GC_UpdateXingYuData_Ret.MissionList but sits at
        /// field 11 here, because tag numbers belong to each contract.
        /// </summary>
        private readonly List<SMDStarCraftMissionData> _MissionList = new List<SMDStarCraftMissionData>();
        [global::ProtoBuf.ProtoMember(11, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"MissionList")]
        public List<SMDStarCraftMissionData> MissionList
		{
            get { return _MissionList; }
        }
        /// <summary>
        /// RewardInfo comes last at field 12. Protobuf-net orders fields on the wire by tag number,
        /// not by where they are declared.
        /// </summary>
        private SMDStarCraftUserReward _RewardInfo;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SMDStarCraftUserReward RewardInfo
        {
            get { return _RewardInfo;}
            set { _RewardInfo = value;}
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
