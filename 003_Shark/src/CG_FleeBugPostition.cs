using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The message has no fields and an empty body, so sending it at all is the whole request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_FleeBugPostition")]
    public class CG_FleeBugPostition : IExtensible
    {
        public CG_FleeBugPostition() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
