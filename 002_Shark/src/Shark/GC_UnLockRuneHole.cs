/*
 * Protobuf-net message with no declared fields; any fields it receives are kept only in the
 * extension object below.
 */
using ProtoBuf;

namespace Shark
{
    [ProtoContract]
    public class GC_UnLockRuneHole : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
