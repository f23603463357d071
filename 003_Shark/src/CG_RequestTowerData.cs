/*
 * A protobuf-net message with no fields, so it only ever writes unknown fields it kept while
 * reading.
 */
using ProtoBuf;

namespace Shark
{

    [ProtoContractAttribute(Name = "CG_RequestTowerData")]
    [System.SerializableAttribute()]
    public class CG_RequestTowerData : IExtensible
    {

        private ProtoBuf.IExtension extensionObject;

        public CG_RequestTowerData()
        {
        }
        /// <summary>
        /// Creates the store lazily, and only when createIfMissing is true; otherwise it may return
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
