using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields are declared, so the body is empty unless unknown-field extensions add bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_UrgeTeamLeader")]
    public class CG_UrgeTeamLeader : IExtensible
    {
        public CG_UrgeTeamLeader() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
