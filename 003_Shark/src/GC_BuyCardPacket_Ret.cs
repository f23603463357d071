/*
 * Protobuf-net message contract with two repeated ZigZag int fields, CardId at tag 1 and CardCount
 * at tag 2; the contract itself does not require the two lists to have equal lengths.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_BuyCardPacket_Ret")]
    [Serializable]
    public class GC_BuyCardPacket_Ret : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Not packed, so each element carries its own tag; an empty list emits nothing.
        /// </summary>
        private readonly List<int> _CardId = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"CardId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> CardId => _CardId;

        private readonly List<int> _CardCount = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"CardCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> CardCount => _CardCount;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
