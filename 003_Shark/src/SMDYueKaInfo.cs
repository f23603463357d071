using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Element of SMDRoleYueKaInfo.RebateItems: a card id and its reward count.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDYueKaInfo")]
    public class SMDYueKaInfo : IExtensible
    {
        public SMDYueKaInfo() {}

        private int _YueKaId;
        [ProtoMember(1, IsRequired = true, Name=@"YueKaId", DataFormat = DataFormat.TwosComplement)]
        public int YueKaId
        {
            get { return _YueKaId; }
            set { _YueKaId = value; }
        }

        private int _RewardNum;
        /// <summary>
        /// Required, so 0 is written explicitly.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"RewardNum", DataFormat = DataFormat.TwosComplement)]
        public int RewardNum
        {
            get { return _RewardNum; }
            set { _RewardNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
