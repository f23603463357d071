using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"NoPushTimeUnit")]
    public class NoPushTimeUnit : IExtensible
    {
        public NoPushTimeUnit() {}

        private bool _IsNoPushEnabled;
        /// <summary>
        /// Required bool, written as a varint 0 or 1, so false is still sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"IsNoPushEnabled", DataFormat = DataFormat.Default)]
        public bool IsNoPushEnabled
        {
            get { return _IsNoPushEnabled; }
            set { _IsNoPushEnabled = value; }
        }

        /// <summary>
        /// Both time strings have no initializer and stay null until assigned. Nothing here checks
        /// their format or order.
        /// </summary>
        private string _NoPushStartTime;
        [ProtoMember(2, IsRequired = true, Name=@"NoPushStartTime", DataFormat = DataFormat.Default)]
        public string NoPushStartTime
        {
            get { return _NoPushStartTime; }
            set { _NoPushStartTime = value; }
        }

        private string _NoPushEndTime;
        [ProtoMember(3, IsRequired = true, Name=@"NoPushEndTime", DataFormat = DataFormat.Default)]
        public string NoPushEndTime
        {
            get { return _NoPushEndTime; }
            set { _NoPushEndTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
