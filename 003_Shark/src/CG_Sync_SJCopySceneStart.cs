using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Empty contract: nothing is written, and unknown fields from a peer land in extensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_Sync_SJCopySceneStart")]
    public class CG_Sync_SJCopySceneStart : IExtensible
    {
        public CG_Sync_SJCopySceneStart() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
