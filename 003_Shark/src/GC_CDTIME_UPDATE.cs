using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required, so a CDTime of 0 is still sent and the receiver always gets an
    /// explicit value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CDTIME_UPDATE")]
    public class GC_CDTIME_UPDATE : IExtensible
    {
        public GC_CDTIME_UPDATE() {}

        private int _CDTimeId;
        [ProtoMember(1, IsRequired = true, Name=@"CDTimeId", DataFormat = DataFormat.TwosComplement)]
        public int CDTimeId
        {
            get { return _CDTimeId; }
            set { _CDTimeId = value; }
        }

        private int _CDTime;
        [ProtoMember(2, IsRequired = true, Name=@"CDTime", DataFormat = DataFormat.TwosComplement)]
        public int CDTime
        {
            get { return _CDTime; }
            set { _CDTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
