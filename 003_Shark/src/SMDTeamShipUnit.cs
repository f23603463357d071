using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Ship id with expiry. Both are required, so an unset expiry is written as 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDTeamShipUnit")]
    public class SMDTeamShipUnit : IExtensible
    {
        public SMDTeamShipUnit() {}

        private int _TeamShipId;
        [ProtoMember(1, IsRequired = true, Name=@"TeamShipId", DataFormat = DataFormat.TwosComplement)]
        public int TeamShipId
        {
            get { return _TeamShipId; }
            set { _TeamShipId = value; }
        }

        private long _ExpireTime;
        /// <summary>
        /// Long varint: a value such as 1,700,000,000 takes five bytes, and a negative one takes
        /// ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ExpireTime", DataFormat = DataFormat.TwosComplement)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
