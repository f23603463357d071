using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so it serializes to zero bytes and the message type alone carries the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MondayLuckDrawNotice_Ask")]
    public class CG_MondayLuckDrawNotice_Ask : IExtensible
    {
        public CG_MondayLuckDrawNotice_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
