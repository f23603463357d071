using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so it serializes to an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ClearApplicant")]
    public class CG_ClearApplicant : IExtensible
    {
        public CG_ClearApplicant() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
