using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message has no fields; unknown incoming fields are kept in the extension object for
    /// re-sending.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_AddShenShouSelectCount_Ask")]
    public class CG_AddShenShouSelectCount_Ask : IExtensible
    {
        public CG_AddShenShouSelectCount_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
