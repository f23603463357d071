using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so the encoded body is empty and the message type alone is the signal.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ShowBloodTips")]
    public class GC_ShowBloodTips : IExtensible
    {
        public GC_ShowBloodTips() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
