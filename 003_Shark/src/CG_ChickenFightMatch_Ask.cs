using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ChickenFightMatch_Ask")]
    public class CG_ChickenFightMatch_Ask : IExtensible
    {
        public CG_ChickenFightMatch_Ask() {}

        private IExtension extensionObject;
        /// <summary>
        /// The extension object is created lazily, and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
