using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// RewardId with its RewardCount; both are required, so a count of 0 is written explicitly and
    /// a decoded record never lacks either field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDOnceRebateData")]
    public class SMDOnceRebateData : IExtensible
    {
        public SMDOnceRebateData() {}

        private int _RewardId;
        [ProtoMember(1, IsRequired = true, Name=@"RewardId", DataFormat = DataFormat.TwosComplement)]
        public int RewardId
        {
            get { return _RewardId; }
            set { _RewardId = value; }
        }

        private int _RewardCount;
        [ProtoMember(2, IsRequired = true, Name=@"RewardCount", DataFormat = DataFormat.TwosComplement)]
        public int RewardCount
        {
            get { return _RewardCount; }
            set { _RewardCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
