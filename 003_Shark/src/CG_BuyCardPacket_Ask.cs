/*
 * Protobuf-net message contract with one field, the signed int CardPacketId at tag 1; unknown
 * fields read from the wire are kept in extensionObject.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_BuyCardPacket_Ask")]
    [Serializable]
    public class CG_BuyCardPacket_Ask : global::ProtoBuf.IExtensible
    {

        private int _CardPacketId;
        /// <summary>
        /// Required, so even 0 is written; ZigZag maps -1 to 1 and 1 to 2 before varint encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CardPacketId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CardPacketId
        {
            get { return _CardPacketId; }
            set { _CardPacketId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
