using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fields 1 to 5 are required and are written on every send, zeros included. Only Records may
    /// be empty.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JuBaoFuDaiLottery_Ret")]
    public class GC_JuBaoFuDaiLottery_Ret : IExtensible
    {
        public GC_JuBaoFuDaiLottery_Ret() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [ProtoMember(2, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Data is a required nested message whose reference starts null. Field 4 carries content
        /// only after a sender assigns it.
        /// </summary>
        private SMDJuBaoFuDaiLotteryData _Data;
        [ProtoMember(4, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDJuBaoFuDaiLotteryData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private int _PrizeItem;
        [ProtoMember(5, IsRequired = true, Name=@"PrizeItem", DataFormat = DataFormat.TwosComplement)]
        public int PrizeItem
        {
            get { return _PrizeItem; }
            set { _PrizeItem = value; }
        }

        /// <summary>
        /// Each record is a separate length-delimited field-6 entry, kept in list order. The list
        /// starts empty, so a missing field decodes as no records.
        /// </summary>
        private List<SMDJuBaoFuDaiLotteryRecord> _Records = new List<SMDJuBaoFuDaiLotteryRecord>();
        [ProtoMember(6, Name=@"Records", DataFormat = DataFormat.Default)]
        public List<SMDJuBaoFuDaiLotteryRecord> Records
        {
            get { return _Records; }
            set { _Records = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
