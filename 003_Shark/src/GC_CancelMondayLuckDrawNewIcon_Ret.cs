using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message, and the server uses none of its fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CancelMondayLuckDrawNewIcon_Ret")]
    public class GC_CancelMondayLuckDrawNewIcon_Ret : IExtensible
    {
        public GC_CancelMondayLuckDrawNewIcon_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
