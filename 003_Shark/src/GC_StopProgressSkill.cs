/*
 * Protobuf-net message contract with no declared fields; an instance serializes to zero bytes
 * unless extensionObject holds unknown fields read earlier.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_StopProgressSkill")]
    [Serializable]
    public class GC_StopProgressSkill : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
