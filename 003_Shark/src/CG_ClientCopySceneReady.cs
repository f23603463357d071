/*
 * An empty protobuf-net message: serializing it writes no fields, and any unknown fields read in
 * are kept in the extension store.
 */
using ProtoBuf;

namespace Shark
{

    [ProtoContractAttribute(Name = "CG_ClientCopySceneReady")]
    [System.SerializableAttribute()]
    public class CG_ClientCopySceneReady : IExtensible
    {

        private ProtoBuf.IExtension extensionObject;

        public CG_ClientCopySceneReady()
        {
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
