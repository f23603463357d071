using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields: the message type alone is the signal. Unknown fields still round-trip through
    /// extensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RechargeGift_Ret")]
    public class GC_RechargeGift_Ret : IExtensible
    {
        public GC_RechargeGift_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
