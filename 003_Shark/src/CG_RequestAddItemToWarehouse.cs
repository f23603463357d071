/*
 * Protobuf-net message contract holding a single signed 64-bit ItemGuid at tag 1, with
 * unrecognised incoming fields parked in extensionObject.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_RequestAddItemToWarehouse")]
    [Serializable]
    public class CG_RequestAddItemToWarehouse : global::ProtoBuf.IExtensible
    {

        private long _ItemGuid;
        /// <summary>
        /// IsRequired forces the field onto the wire even at 0; ZigZag keeps small negative ids
        /// short, e.g. -2 encodes as varint 3.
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
