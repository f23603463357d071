using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GoToPosition")]
    public class CG_GoToPosition : IExtensible
    {
        public CG_GoToPosition() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
