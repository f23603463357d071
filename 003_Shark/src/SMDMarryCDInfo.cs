using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Pairs a 64-bit Guid with a 64-bit Time; both are required, so a zero Time is still written
    /// and read back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMarryCDInfo")]
    public class SMDMarryCDInfo : IExtensible
    {
        public SMDMarryCDInfo() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private long _Time;
        [ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
