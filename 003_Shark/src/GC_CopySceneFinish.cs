using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field-less message; with no stored unknown fields it serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CopySceneFinish")]
    public class GC_CopySceneFinish : IExtensible
    {
        public GC_CopySceneFinish() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
