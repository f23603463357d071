using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fieldless message: serializing it produces zero bytes, which is still a valid protobuf
    /// message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_TeamFollow_Ask")]
    public class CG_TeamFollow_Ask : IExtensible
    {
        public CG_TeamFollow_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
