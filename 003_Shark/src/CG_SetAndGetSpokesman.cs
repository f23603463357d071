using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields at all, so the type alone makes up the request on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SetAndGetSpokesman")]
    public class CG_SetAndGetSpokesman : IExtensible
    {
        public CG_SetAndGetSpokesman() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
