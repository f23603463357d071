using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both guids are required. As plain varints, a negative guid always costs ten bytes, while
    /// values below 128 cost one.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FriendPushPair")]
    public class FriendPushPair : IExtensible
    {
        public FriendPushPair() {}

        private long _MyGuid;
        [ProtoMember(1, IsRequired = true, Name=@"MyGuid", DataFormat = DataFormat.TwosComplement)]
        public long MyGuid
        {
            get { return _MyGuid; }
            set { _MyGuid = value; }
        }

        private long _FriendGuid;
        [ProtoMember(2, IsRequired = true, Name=@"FriendGuid", DataFormat = DataFormat.TwosComplement)]
        public long FriendGuid
        {
            get { return _FriendGuid; }
            set { _FriendGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
