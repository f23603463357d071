using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Declares no fields, so the arrival of this message is the whole reply.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ExchangeTreasure_Ret")]
    public class GC_ExchangeTreasure_Ret : IExtensible
    {
        public GC_ExchangeTreasure_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
