using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// With no fields, the body encodes to zero bytes, so the type alone carries the meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GetOffTeamShip")]
    public class GC_GetOffTeamShip : IExtensible
    {
        public GC_GetOffTeamShip() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
