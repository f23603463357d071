using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Per-user entry. All scalar fields are required and are written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoFuDaiUnit")]
    public class SMDJuBaoFuDaiUnit : IExtensible
    {
        public SMDJuBaoFuDaiUnit() {}

        private long _UserGuid;
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        /// <summary>
        /// RechargeList and RewardList are unpacked repeated ints. Each element carries its own
        /// tag, and an empty list writes nothing for its tag.
        /// </summary>
        private List<int> _RechargeList = new List<int>();
        [ProtoMember(2, Name=@"RechargeList", DataFormat = DataFormat.TwosComplement)]
        public List<int> RechargeList
        {
            get { return _RechargeList; }
            set { _RechargeList = value; }
        }

        /// <summary>
        /// YuanBao, Bonus, Rank and Prize are separate required ints. Nothing here derives one from
        /// another, so each must be set explicitly before writing.
        /// </summary>
        private int _YuanBao;
        [ProtoMember(3, IsRequired = true, Name=@"YuanBao", DataFormat = DataFormat.TwosComplement)]
        public int YuanBao
        {
            get { return _YuanBao; }
            set { _YuanBao = value; }
        }

        private int _Bonus;
        [ProtoMember(4, IsRequired = true, Name=@"Bonus", DataFormat = DataFormat.TwosComplement)]
        public int Bonus
        {
            get { return _Bonus; }
            set { _Bonus = value; }
        }

        private int _Rank;
        [ProtoMember(5, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private int _Prize;
        [ProtoMember(6, IsRequired = true, Name=@"Prize", DataFormat = DataFormat.TwosComplement)]
        public int Prize
        {
            get { return _Prize; }
            set { _Prize = value; }
        }

        private List<int> _RewardList = new List<int>();
        [ProtoMember(7, Name=@"RewardList", DataFormat = DataFormat.TwosComplement)]
        public List<int> RewardList
        {
            get { return _RewardList; }
            set { _RewardList = value; }
        }

        /// <summary>
        /// Required string field, sent as length-prefixed UTF-8 bytes.
        /// </summary>
        private string _UserName;
        [ProtoMember(8, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
