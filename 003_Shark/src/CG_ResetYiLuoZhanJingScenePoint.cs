using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Holds no fields, so its wire form is empty and only the type counts.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ResetYiLuoZhanJingScenePoint")]
    public class CG_ResetYiLuoZhanJingScenePoint : IExtensible
    {
        public CG_ResetYiLuoZhanJingScenePoint() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
