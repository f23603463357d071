using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields, so receiving the message is itself the signal. Unknown tags are kept as
    /// extensions.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BaiTang_Ask")]
    public class GC_BaiTang_Ask : IExtensible
    {
        public GC_BaiTang_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
