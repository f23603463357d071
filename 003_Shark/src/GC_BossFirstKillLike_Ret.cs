using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so the message type alone is the reply. Unknown tags are kept as
    /// extensions.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BossFirstKillLike_Ret")]
    public class GC_BossFirstKillLike_Ret : IExtensible
    {
        public GC_BossFirstKillLike_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
