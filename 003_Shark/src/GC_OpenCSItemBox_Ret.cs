/*
 * Protobuf-net message contract combining two repeated ZigZag int lists, ItemId at tag 1 and
 * ItemCount at tag 2, with three required ZigZag ints Exp, Money and MoneyType at tags 3 to 5. The
 * lists may be empty, in which case they add no bytes, while the three scalars are written every
 * time, zero included.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_OpenCSItemBox_Ret")]
    [Serializable]
    public class GC_OpenCSItemBox_Ret : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and not packed; the contract itself does not tie its length to ItemCount.
        /// </summary>
        private readonly List<int> _ItemId = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> ItemId => _ItemId;

        private readonly List<int> _ItemCount = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> ItemCount => _ItemCount;

        private int _Exp;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private int _Money;
        /// <summary>
        /// ZigZag keeps signed values short, but positives double: Money 100 becomes varint 200,
        /// which needs two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Money
        {
            get { return _Money; }
            set { _Money = value; }
        }

        private int _MoneyType;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MoneyType
        {
            get { return _MoneyType; }
            set { _MoneyType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
