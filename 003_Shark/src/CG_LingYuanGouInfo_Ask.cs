using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields, so it serializes to zero bytes and the type alone is the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_LingYuanGouInfo_Ask")]
    public class CG_LingYuanGouInfo_Ask : IExtensible
    {
        public CG_LingYuanGouInfo_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
