using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message carries no fields; the message type alone is its content.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BaiTang_Ask")]
    public class CG_BaiTang_Ask : IExtensible
    {
        public CG_BaiTang_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
