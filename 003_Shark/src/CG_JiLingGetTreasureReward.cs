using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JiLingGetTreasureReward")]
    public class CG_JiLingGetTreasureReward : IExtensible
    {
        public CG_JiLingGetTreasureReward() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
