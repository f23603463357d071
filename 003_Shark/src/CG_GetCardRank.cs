using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields are declared, so any fields received are kept only in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GetCardRank")]
    public class CG_GetCardRank : IExtensible
    {
        public CG_GetCardRank() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
