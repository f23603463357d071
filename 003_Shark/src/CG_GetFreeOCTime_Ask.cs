using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// An empty request that serializes to no bytes, so receipt of the type is the signal.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GetFreeOCTime_Ask")]
    public class CG_GetFreeOCTime_Ask : IExtensible
    {
        public CG_GetFreeOCTime_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
