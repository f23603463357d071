using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so the body serializes to zero bytes and only the message type carries meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_StarArrayMovStatus")]
    public class CG_StarArrayMovStatus : IExtensible
    {
        public CG_StarArrayMovStatus() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
