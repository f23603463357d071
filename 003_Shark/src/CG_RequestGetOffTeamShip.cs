using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Empty body with zero bytes on the wire; the message type alone signals the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RequestGetOffTeamShip")]
    public class CG_RequestGetOffTeamShip : IExtensible
    {
        public CG_RequestGetOffTeamShip() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
