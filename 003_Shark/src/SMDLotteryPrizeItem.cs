using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// A prize entry of item, count and bind flag, all required, so every field is written even at
    /// 0 or false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLotteryPrizeItem")]
    public class SMDLotteryPrizeItem : IExtensible
    {
        public SMDLotteryPrizeItem() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemNum;
        [ProtoMember(2, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private bool _Bind;
        /// <summary>
        /// A bool is encoded as a varint 0 or 1; tag 3 must stay stable for stored data to decode.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Bind", DataFormat = DataFormat.Default)]
        public bool Bind
        {
            get { return _Bind; }
            set { _Bind = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
