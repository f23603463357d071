/*
 * Protobuf-net message contract carrying one required signed int named Type at tag 1, with an
 * extension object for undeclared incoming fields.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_MoneyLimitMsg")]
    [Serializable]
    public class GC_MoneyLimitMsg : global::ProtoBuf.IExtensible
    {

        private int _Type;
        /// <summary>
        /// Required, so Type 0 is still sent; ZigZag encodes -1 as 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
