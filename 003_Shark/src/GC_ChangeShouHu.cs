using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields: the message type is the whole payload, and it encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ChangeShouHu")]
    public class GC_ChangeShouHu : IExtensible
    {
        public GC_ChangeShouHu() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
