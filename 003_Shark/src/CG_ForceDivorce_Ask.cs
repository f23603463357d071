using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so it serializes to zero bytes and only its type carries meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ForceDivorce_Ask")]
    public class CG_ForceDivorce_Ask : IExtensible
    {
        public CG_ForceDivorce_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
