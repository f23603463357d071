using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SendGreetingCard")]
    public class CG_SendGreetingCard : IExtensible
    {
        public CG_SendGreetingCard() {}

        private long _ReceiverGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ReceiverGuid", DataFormat = DataFormat.TwosComplement)]
        public long ReceiverGuid
        {
            get { return _ReceiverGuid; }
            set { _ReceiverGuid = value; }
        }

        private string _Content;
        /// <summary>
        /// Content is required and starts out null. It goes out as length-prefixed UTF-8, so the
        /// prefix counts bytes, not characters.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
