/*
 * Message of two required integers, Result as field 1 and Type as field 2, serialized by
 * protobuf-net as GC_ExpEncourage_Ret.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_ExpEncourage_Ret")]
    public class GC_ExpEncourage_Ret : IExtensible
    {
        private int _Result;
        private int _Type;
        private IExtension extensionObject;

        public GC_ExpEncourage_Ret()
        {
	    }


        /// <summary>
        /// Required, so Result is written even when it is 0; this class interprets none of its
        /// values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Holds any fields a peer sends beyond these two.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
