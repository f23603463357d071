using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SyncFriendSendItemRecord")]
    public class GC_SyncFriendSendItemRecord : IExtensible
    {
        public GC_SyncFriendSendItemRecord() {}

        /// <summary>
        /// Record starts null. It is encoded as a length-prefixed embedded message under field 1,
        /// so its own field numbers must stay stable too.
        /// </summary>
        private SMDFriendSendItemRecord _Record;
        [ProtoMember(1, IsRequired = true, Name=@"Record", DataFormat = DataFormat.Default)]
        public SMDFriendSendItemRecord Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
