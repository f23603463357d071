using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GetMissionAndMonsterExp")]
    public class CG_GetMissionAndMonsterExp : IExtensible
    {
        public CG_GetMissionAndMonsterExp() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
