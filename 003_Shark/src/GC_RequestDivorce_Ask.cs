using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Empty message: its arrival alone carries the request. Unknown fields still round-trip.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RequestDivorce_Ask")]
    public class GC_RequestDivorce_Ask : IExtensible
    {
        public GC_RequestDivorce_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
