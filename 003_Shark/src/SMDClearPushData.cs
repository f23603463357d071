using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Pairs a 64-bit user Guid under tag 1 with a ScheduleId string under tag 2. Both are required
    /// and written on every message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDClearPushData")]
    public class SMDClearPushData : IExtensible
    {
        public SMDClearPushData() {}

        private long _UserGuid;
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        private string _ScheduleId;
        [ProtoMember(2, IsRequired = true, Name=@"ScheduleId", DataFormat = DataFormat.Default)]
        public string ScheduleId
        {
            get { return _ScheduleId; }
            set { _ScheduleId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
