/*
 * Wire messages for a draw exchange, serialized by protobuf-net. CG_BaoLunLuckyDraw carries one
 * required draw type. GC_BaoLunLuckyDraw carries a repeated list of BaoLunDrawNotice entries plus
 * a required SMDZhuTianBaoLunData message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_BaoLunLuckyDraw")]
    public class CG_BaoLunLuckyDraw : IExtensible
    {
        private int _nDrawType;

        /// <summary>
        /// Required with TwosComplement, so the value is written as a plain varint on every
        /// serialize, even when it is 0; a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"nDrawType", DataFormat = DataFormat.TwosComplement)]
        public int nDrawType
        {
            get { return _nDrawType; }
            set { _nDrawType = value; }
        }

        /// <summary>
        /// Holds fields this contract does not know, so they are carried through decode and
        /// re-encode; it is created only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_BaoLunLuckyDraw")]
    public class GC_BaoLunLuckyDraw : IExtensible
    {
        private SMDZhuTianBaoLunData _BaoLunData;

        /// <summary>
        /// Readonly and created up front, so the list is never null. An empty list puts nothing on
        /// the wire, and decoding appends to it.
        /// </summary>
        private readonly List<BaoLunDrawNotice> _addGlobalList = new List<BaoLunDrawNotice>();

        [ProtoMember(1, Name = @"addGlobalList", DataFormat = DataFormat.Default)]
        public List<BaoLunDrawNotice> addGlobalList
        { get { return this._addGlobalList; } }

        /// <summary>
        /// Marked required, so protobuf-net writes tag 2 as a nested message.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"BaoLunData", DataFormat = DataFormat.Default)]
        public SMDZhuTianBaoLunData BaoLunData
        {
            get { return _BaoLunData; }
            set { _BaoLunData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
