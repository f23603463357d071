using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this data, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDFoundFund")]
    public class SMDFoundFund : IExtensible
    {
        public SMDFoundFund() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
