using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields, so an instance holding no unknown fields encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ClearCopySceneCD_Ret")]
    public class GC_ClearCopySceneCD_Ret : IExtensible
    {
        public GC_ClearCopySceneCD_Ret() {}

        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown fields read from the wire so they survive re-serializing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
