using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field-less message; it serializes to zero bytes when no unknown fields are kept.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_DoubleTreasure_Ret")]
    public class GC_DoubleTreasure_Ret : IExtensible
    {
        public GC_DoubleTreasure_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
