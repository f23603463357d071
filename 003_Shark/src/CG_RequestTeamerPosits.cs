using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no data; sending the type is the whole request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RequestTeamerPosits")]
    public class CG_RequestTeamerPosits : IExtensible
    {
        public CG_RequestTeamerPosits() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
