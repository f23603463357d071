using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// A field-less request with an empty body; the message type alone selects the action.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GetBaoLunData")]
    public class CG_GetBaoLunData : IExtensible
    {
        public CG_GetBaoLunData() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
