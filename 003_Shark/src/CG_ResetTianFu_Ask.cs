using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so the request is carried by the message type alone.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ResetTianFu_Ask")]
    public class CG_ResetTianFu_Ask : IExtensible
    {
        public CG_ResetTianFu_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
