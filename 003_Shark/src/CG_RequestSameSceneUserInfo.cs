using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so an instance serializes to zero bytes and only its type matters.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RequestSameSceneUserInfo")]
    public class CG_RequestSameSceneUserInfo : IExtensible
    {
        public CG_RequestSameSceneUserInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
