using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Declares no fields, so the message itself is the signal.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GetGreetingCardReward")]
    public class GC_GetGreetingCardReward : IExtensible
    {
        public GC_GetGreetingCardReward() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
