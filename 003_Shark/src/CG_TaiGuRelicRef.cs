using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No declared fields. Any field received is kept in extensionObject and written back out on
    /// reserialization.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_TaiGuRelicRef")]
    public class CG_TaiGuRelicRef : IExtensible
    {
        public CG_TaiGuRelicRef() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
