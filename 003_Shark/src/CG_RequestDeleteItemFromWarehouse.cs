/*
 * Protobuf-net message contract with the same shape as CG_RequestAddItemToWarehouse: one signed
 * 64-bit ItemGuid at tag 1 plus an extension slot for unknown fields.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_RequestDeleteItemFromWarehouse")]
    [Serializable]
    public class CG_RequestDeleteItemFromWarehouse : global::ProtoBuf.IExtensible
    {

        private long _ItemGuid;
        /// <summary>
        /// Always emitted because it is required; ZigZag turns 2 into 4 and -3 into 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
