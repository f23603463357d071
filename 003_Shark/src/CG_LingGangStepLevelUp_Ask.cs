using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields and an empty body, so only the message type conveys the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_LingGangStepLevelUp_Ask")]
    public class CG_LingGangStepLevelUp_Ask : IExtensible
    {
        public CG_LingGangStepLevelUp_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
