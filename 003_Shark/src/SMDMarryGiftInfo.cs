using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// ActiveTime plus three independent required flags; nothing here enforces any relation between
    /// them, such as AwardDayStatus only when ActiveStatus is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMarryGiftInfo")]
    public class SMDMarryGiftInfo : IExtensible
    {
        public SMDMarryGiftInfo() {}

        private long _ActiveTime;
        [ProtoMember(1, IsRequired = true, Name=@"ActiveTime", DataFormat = DataFormat.TwosComplement)]
        public long ActiveTime
        {
            get { return _ActiveTime; }
            set { _ActiveTime = value; }
        }

        /// <summary>
        /// Each bool is always written, so false is sent explicitly rather than left absent.
        /// </summary>
        private bool _AwardDayStatus;
        [ProtoMember(2, IsRequired = true, Name=@"AwardDayStatus", DataFormat = DataFormat.Default)]
        public bool AwardDayStatus
        {
            get { return _AwardDayStatus; }
            set { _AwardDayStatus = value; }
        }

        private bool _ActiveStatus;
        [ProtoMember(3, IsRequired = true, Name=@"ActiveStatus", DataFormat = DataFormat.Default)]
        public bool ActiveStatus
        {
            get { return _ActiveStatus; }
            set { _ActiveStatus = value; }
        }

        private bool _FastAwardStatus;
        [ProtoMember(4, IsRequired = true, Name=@"FastAwardStatus", DataFormat = DataFormat.Default)]
        public bool FastAwardStatus
        {
            get { return _FastAwardStatus; }
            set { _FastAwardStatus = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
