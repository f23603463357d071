/*
 * A protobuf-net message with no members of its own, so an instance carries only the unknown
 * fields kept during deserialization.
 */
using ProtoBuf;

namespace Shark
{

    [ProtoContractAttribute(Name = "CG_MakeGodWordCharm")]
    [System.SerializableAttribute()]
    public class CG_MakeGodWordCharm : IExtensible
    {

        private ProtoBuf.IExtension extensionObject;

        public CG_MakeGodWordCharm()
        {
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
