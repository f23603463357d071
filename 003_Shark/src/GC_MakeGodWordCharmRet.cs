using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields: this message serializes to zero bytes, so its type alone carries the meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_MakeGodWordCharmRet")]
    public class GC_MakeGodWordCharmRet : IExtensible
    {
        public GC_MakeGodWordCharmRet() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
