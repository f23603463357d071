using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No members, so this serializes to zero bytes. Fields a peer sends are kept only in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBaiWanJiJie2")]
    public class SMDBaiWanJiJie2 : IExtensible
    {
        public SMDBaiWanJiJie2() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
