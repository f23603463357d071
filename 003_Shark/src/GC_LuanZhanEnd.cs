/*
 * A protobuf-net message without declared fields, so serializing it writes only the unknown fields
 * held in its extension store.
 */
using ProtoBuf;

namespace Shark
{

    [ProtoContractAttribute(Name = "GC_LuanZhanEnd")]
    [System.SerializableAttribute()]
    public class GC_LuanZhanEnd : IExtensible
    {

        /// <summary>
        /// Stays null until reading or a lookup needs it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public GC_LuanZhanEnd()
        {
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
