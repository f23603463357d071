using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No payload: the serialized form is empty and the type is the whole request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_PlayJump_Ask")]
    public class CG_PlayJump_Ask : IExtensible
    {
        public CG_PlayJump_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
