using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields; the body is empty apart from any kept extension data.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ZhuanJingCostUpdate")]
    public class GC_ZhuanJingCostUpdate : IExtensible
    {
        public GC_ZhuanJingCostUpdate() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
