using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message has no fields; the message type alone carries its meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ActWitRank")]
    public class CG_ActWitRank : IExtensible
    {
        public CG_ActWitRank() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
