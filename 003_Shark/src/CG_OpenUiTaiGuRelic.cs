using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_OpenUiTaiGuRelic")]
    public class CG_OpenUiTaiGuRelic : IExtensible
    {
        public CG_OpenUiTaiGuRelic() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
