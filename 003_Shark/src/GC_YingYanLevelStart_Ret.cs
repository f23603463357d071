using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Empty body; any unknown fields a sender adds are kept by the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_YingYanLevelStart_Ret")]
    public class GC_YingYanLevelStart_Ret : IExtensible
    {
        public GC_YingYanLevelStart_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
