using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Its body is empty on the wire. Any fields received land in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_EnterCopySence")]
    public class CG_EnterCopySence : IExtensible
    {
        public CG_EnterCopySence() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
