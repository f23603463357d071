using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_JiLingGetTreasureReward")]
    public class GC_JiLingGetTreasureReward : IExtensible
    {
        public GC_JiLingGetTreasureReward() {}

        /// <summary>
        /// The field is written only while GetRewardTimeSpecified is true, and the setter sets it,
        /// so even 0 goes out. Negative values take ten bytes as plain varints.
        /// </summary>
        private long _GetRewardTime = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"GetRewardTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long GetRewardTime
        {
            get { return _GetRewardTime; }
            set { _GetRewardTime = value; _GetRewardTimeSpecified = true; }
        }
        private bool _GetRewardTimeSpecified;
        public bool GetRewardTimeSpecified
        {
            get { return _GetRewardTimeSpecified; }
            set { _GetRewardTimeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
