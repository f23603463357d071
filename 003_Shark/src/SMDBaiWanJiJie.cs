using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No members, so this serializes to zero bytes. Any fields a peer sends are kept only in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBaiWanJiJie")]
    public class SMDBaiWanJiJie : IExtensible
    {
        public SMDBaiWanJiJie() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
