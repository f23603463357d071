using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Per-activity lottery state.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoFuDaiLotteryData")]
    public class SMDJuBaoFuDaiLotteryData : IExtensible
    {
        public SMDJuBaoFuDaiLotteryData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// Recharge and DrawTimes are required ints and are written even when 0.
        /// </summary>
        private int _Recharge;
        [ProtoMember(2, IsRequired = true, Name=@"Recharge", DataFormat = DataFormat.TwosComplement)]
        public int Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }

        private int _DrawTimes;
        [ProtoMember(3, IsRequired = true, Name=@"DrawTimes", DataFormat = DataFormat.TwosComplement)]
        public int DrawTimes
        {
            get { return _DrawTimes; }
            set { _DrawTimes = value; }
        }

        /// <summary>
        /// PrizePool and RewardList are unpacked repeated ints; each element carries its own tag
        /// and list order is preserved.
        /// </summary>
        private List<int> _PrizePool = new List<int>();
        [ProtoMember(4, Name=@"PrizePool", DataFormat = DataFormat.TwosComplement)]
        public List<int> PrizePool
        {
            get { return _PrizePool; }
            set { _PrizePool = value; }
        }

        private List<int> _RewardList = new List<int>();
        [ProtoMember(5, Name=@"RewardList", DataFormat = DataFormat.TwosComplement)]
        public List<int> RewardList
        {
            get { return _RewardList; }
            set { _RewardList = value; }
        }

        /// <summary>
        /// Holds full prize entries, separate from the plain int lists above.
        /// </summary>
        private List<SMDLotteryPrizeItem> _Bag = new List<SMDLotteryPrizeItem>();
        [ProtoMember(6, Name=@"Bag", DataFormat = DataFormat.Default)]
        public List<SMDLotteryPrizeItem> Bag
        {
            get { return _Bag; }
            set { _Bag = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
