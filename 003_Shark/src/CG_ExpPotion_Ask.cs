/*
 * Message pairing a 64-bit ItemGuid as field 1 with an integer Type as field 2, both required,
 * serialized by protobuf-net under the contract name CG_ExpPotion_Ask.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_ExpPotion_Ask")]
    public class CG_ExpPotion_Ask : IExtensible
    {
        private long _ItemGuid;
        private int _Type;
        private IExtension extensionObject;

        public CG_ExpPotion_Ask()
        {
	    }

        /// <summary>
        /// Plain varint encoding: a negative value always takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// protobuf-net creates this on demand to keep fields from the wire that this class does
        /// not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
