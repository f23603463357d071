using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_WorldCupRank_Ret")]
    public class GC_WorldCupRank_Ret : IExtensible
    {
        public GC_WorldCupRank_Ret() {}

        /// <summary>
        /// Both lists are repeated, unpacked fields of nested messages. Each element is its own
        /// length-prefixed tag 1 or tag 2 entry, and an empty list writes nothing.
        /// </summary>
        private List<SMDWorldCupRankUnit> _RankList = new List<SMDWorldCupRankUnit>();
        [ProtoMember(1, Name=@"RankList", DataFormat = DataFormat.Default)]
        public List<SMDWorldCupRankUnit> RankList
        {
            get { return _RankList; }
            set { _RankList = value; }
        }

        private List<GCWorldCupRankReward> _RankRewardList = new List<GCWorldCupRankReward>();
        [ProtoMember(2, Name=@"RankRewardList", DataFormat = DataFormat.Default)]
        public List<GCWorldCupRankReward> RankRewardList
        {
            get { return _RankRewardList; }
            set { _RankRewardList = value; }
        }

        private int _WorldCupPoint;
        [ProtoMember(3, IsRequired = true, Name=@"WorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int WorldCupPoint
        {
            get { return _WorldCupPoint; }
            set { _WorldCupPoint = value; }
        }

        /// <summary>
        /// Optional rank: setting it marks RankSpecified, so a 0 set explicitly is told apart from
        /// unset by that flag. A reply without tag 4 leaves RankSpecified false.
        /// </summary>
        private int _Rank = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; _RankSpecified = true; }
        }
        private bool _RankSpecified;
        public bool RankSpecified
        {
            get { return _RankSpecified; }
            set { _RankSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
