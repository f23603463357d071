using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this data, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDExRechargeBackdata")]
    public class SMDExRechargeBackdata : IExtensible
    {
        public SMDExRechargeBackdata() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
