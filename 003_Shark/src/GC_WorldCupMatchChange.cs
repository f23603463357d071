using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Declares no fields, so the serialized body is empty unless extension data is kept.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_WorldCupMatchChange")]
    public class GC_WorldCupMatchChange : IExtensible
    {
        public GC_WorldCupMatchChange() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
