using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Empty message: nothing is written but the type, which names the request itself.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RequestShenYuFengLuReward")]
    public class CG_RequestShenYuFengLuReward : IExtensible
    {
        public CG_RequestShenYuFengLuReward() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
