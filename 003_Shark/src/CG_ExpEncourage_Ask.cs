/*
 * Message holding one required integer Type, written and read by protobuf-net under the contract
 * name CG_ExpEncourage_Ask; fields not declared here survive a read-write round trip through the
 * extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_ExpEncourage_Ask")]
    public class CG_ExpEncourage_Ask : IExtensible
    {
        private int _Type;
        private IExtension extensionObject;

        public CG_ExpEncourage_Ask()
        {
	    }

        /// <summary>
        /// Required, so Type is always written, even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
