using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields, so its body serializes to zero bytes and the type alone carries the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_CheckKneadFaceMeshData")]
    public class CG_CheckKneadFaceMeshData : IExtensible
    {
        public CG_CheckKneadFaceMeshData() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
