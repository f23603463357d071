/*
 * Defines a protobuf-net message with two required ZigZag ints, CurHeadPeiShiId and
 * CurChatPeiShiId, plus a repeated PeiShiList of SMDPeiShiUnitData under tag 3.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDPeiShiData")]
    [global::System.Serializable]
    public class SMDPeiShiData : global::ProtoBuf.IExtensible
    {
        public SMDPeiShiData()
        {
        }

        private int _CurHeadPeiShiId;

        /// <summary>
        /// Required, so the value is written even when 0. ZigZag keeps small negative values to one
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CurHeadPeiShiId",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CurHeadPeiShiId
        {
            get { return _CurHeadPeiShiId; }
            set { _CurHeadPeiShiId = value; }
        }

        private int _CurChatPeiShiId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CurChatPeiShiId",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CurChatPeiShiId
        {
            get { return _CurChatPeiShiId; }
            set { _CurChatPeiShiId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list has no setter and starts empty. protobuf-net adds deserialized entries to it
        /// instead of assigning a new list.
        /// </summary>
        private readonly List<SMDPeiShiUnitData> _PeiShiList = new List<SMDPeiShiUnitData>();

        [global::ProtoBuf.ProtoMember(3, Name = @"PeiShiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDPeiShiUnitData> PeiShiList
        {
            get { return _PeiShiList; }
        }

        /// <summary>
        /// protobuf-net calls this to reach the store of unknown fields, creating it only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
