using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GCWorldCupRankReward")]
    public class GCWorldCupRankReward : IExtensible
    {
        public GCWorldCupRankReward() {}

        /// <summary>
        /// Nothing in this class keeps RewardItemList and RewardItemCount the same length. Readers
        /// must check the lengths before pairing entries by index.
        /// </summary>
        private List<int> _RewardItemList = new List<int>();
        [ProtoMember(1, Name=@"RewardItemList", DataFormat = DataFormat.TwosComplement)]
        public List<int> RewardItemList
        {
            get { return _RewardItemList; }
            set { _RewardItemList = value; }
        }

        private List<int> _RewardItemCount = new List<int>();
        [ProtoMember(2, Name=@"RewardItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> RewardItemCount
        {
            get { return _RewardItemCount; }
            set { _RewardItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
