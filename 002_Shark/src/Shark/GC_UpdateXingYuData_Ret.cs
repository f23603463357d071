/*
 * Contract class that the XingYuData Read fills: five required numeric members numbered 1 to 5, an
 * optional nested reward at 6, a repeated mission list at 7, and an extension slot for fields
 * outside these numbers.
 */
namespace Shark {
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpdateXingYuData_Ret")]
    [global::System.Serializable]
    public partial class GC_UpdateXingYuData_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The only 64-bit member; the serializer reads field 1 with ReadInt64 and the other
        /// numeric fields with ReadInt32.
        /// </summary>
        private long _SeasonStartDate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonStartDate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long SeasonStartDate {
            get { return _SeasonStartDate; }
            set { _SeasonStartDate = value; }
        }
        private int _MenPiao;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MenPiao", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MenPiao {
            get { return _MenPiao; }
            set { _MenPiao = value; }
        }
        private int _MenPiaoRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MenPiaoRate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MenPiaoRate {
            get { return _MenPiaoRate; }
            set { _MenPiaoRate = value; }
        }
        private int _UserScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UserScore", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int UserScore {
            get { return _UserScore; }
            set { _UserScore = value; }
        }
        private int _LeftScore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LeftScore", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int LeftScore {
            get { return _LeftScore; }
            set { _LeftScore = value; }
        }
        /// <summary>
        /// Null until field 6 is read, and the reader only assigns it when the nested read returns
        /// an object, so callers must allow for null.
        /// </summary>
        private Shark.SMDStarCraftUserReward _RewardInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Shark.SMDStarCraftUserReward RewardInfo {
            get { return _RewardInfo; }
            set { _RewardInfo = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so the list is created once with the object and is never null,
        /// and deserialisation only appends to it. With no field 7 in the stream it stays empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.SMDStarCraftMissionData> _MissionList = new global::System.Collections.Generic.List<Shark.SMDStarCraftMissionData>();
        [global::ProtoBuf.ProtoMember(7, Name=@"MissionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDStarCraftMissionData> MissionList {
            get { return _MissionList; }
        }
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true; it
        /// holds the unknown fields Read stores and Write re-emits.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
