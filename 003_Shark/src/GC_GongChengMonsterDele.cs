using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so an instance serializes to an empty body unless unknown fields were
    /// kept.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GongChengMonsterDele")]
    public class GC_GongChengMonsterDele : IExtensible
    {
        public GC_GongChengMonsterDele() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
