using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message has no members, so it serializes to an empty payload. Unknown fields are kept
    /// in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JiLingJingJieLevelUp")]
    public class GC_JiLingJingJieLevelUp : IExtensible
    {
        public GC_JiLingJingJieLevelUp() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
