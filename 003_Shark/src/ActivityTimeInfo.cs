using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// BaseActivityId and StartTime are always written, while EndTime goes on the wire only while
    /// EndTimeSpecified is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ActivityTimeInfo")]
    public class ActivityTimeInfo : IExtensible
    {
        public ActivityTimeInfo() {}

        private int _BaseActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"BaseActivityId", DataFormat = DataFormat.TwosComplement)]
        public int BaseActivityId
        {
            get { return _BaseActivityId; }
            set { _BaseActivityId = value; }
        }

        private long _StartTime;
        /// <summary>
        /// This is a plain two's-complement varint, so a negative time costs 10 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private long _EndTime = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long EndTime
        {
            get { return _EndTime; }
            // Assigning even 0 marks the field as specified, so it is then sent; clear
            // EndTimeSpecified to leave it out.
            set { _EndTime = value; _EndTimeSpecified = true; }
        }
        private bool _EndTimeSpecified;
        public bool EndTimeSpecified
        {
            get { return _EndTimeSpecified; }
            set { _EndTimeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
