using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fieldless, so it encodes to zero bytes. Unknown tags are kept as extensions.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CleanChat")]
    public class GC_CleanChat : IExtensible
    {
        public GC_CleanChat() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
