using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so the message is empty on the wire and only its type carries the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RequestBecomeLeader_Ask")]
    public class CG_RequestBecomeLeader_Ask : IExtensible
    {
        public CG_RequestBecomeLeader_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
