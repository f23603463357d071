/*
 * Protobuf-net message for the ZhuTianBaoLun draw state. It holds four required ints under tags 1,
 * 2, 3 and 5, and under tag 4 a list of draw notices, each encoded as a nested notice message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDZhuTianBaoLunData")]
    public class SMDZhuTianBaoLunData : IExtensible
    {
        private int _DrawUseNum;
        private int _MoneyNum;
        private int _nLuckyNum;
        private int _TotalDrawNum;

        [ProtoMember(1, IsRequired = true, Name = @"DrawUseNum", DataFormat = DataFormat.TwosComplement)]
        public int DrawUseNum
        {
            get { return _DrawUseNum; }
            set { _DrawUseNum = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"MoneyNum", DataFormat = DataFormat.TwosComplement)]
        public int MoneyNum
        {
            get { return _MoneyNum; }
            set { _MoneyNum = value; }
        }

        /// <summary>
        /// The contract name keeps the lowercase prefix; only tag 3 matters on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"nLuckyNum", DataFormat = DataFormat.TwosComplement)]
        public int nLuckyNum
        {
            get { return _nLuckyNum; }
            set { _nLuckyNum = value; }
        }

        /// <summary>
        /// By number, tag 4 sits between the ints, though it is declared after three of them;
        /// protobuf-net orders its output by tag, not by source order.
        /// </summary>
        private readonly List<BaoLunDrawNotice> _PersonNoticeList = new List<BaoLunDrawNotice>();

        [ProtoMember(4, Name = @"PersonNoticeList", DataFormat = DataFormat.Default)]
        public List<BaoLunDrawNotice> PersonNoticeList
        {
            get { return _PersonNoticeList; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"TotalDrawNum", DataFormat = DataFormat.TwosComplement)]
        public int TotalDrawNum
        {
            get { return _TotalDrawNum; }
            set { _TotalDrawNum = value; }
        }


        /// <summary>
        /// Keeps unknown tags so they are written back unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
