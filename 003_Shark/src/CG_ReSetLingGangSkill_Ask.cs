using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields, so the message is empty on the wire and its type is the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ReSetLingGangSkill_Ask")]
    public class CG_ReSetLingGangSkill_Ask : IExtensible
    {
        public CG_ReSetLingGangSkill_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
