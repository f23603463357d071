using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries nothing and serializes to zero bytes, so only its type matters.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RealmPromote_Ask")]
    public class CG_RealmPromote_Ask : IExtensible
    {
        public CG_RealmPromote_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
