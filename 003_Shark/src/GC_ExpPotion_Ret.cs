/*
 * Message of three required numbers, Result, ExpPotion and YuanShenExpPotion as fields 1 to 3,
 * serialized by protobuf-net as GC_ExpPotion_Ret; no member is optional, so every field is written
 * on each send.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_ExpPotion_Ret")]
    public class GC_ExpPotion_Ret : IExtensible
    {
        private int _Result;
        private int _ExpPotion;
        /// <summary>
        /// This one is 64-bit, while ExpPotion is an int; both use plain varint encoding.
        /// </summary>
        private long _YuanShenExpPotion;
        private IExtension extensionObject;

        public GC_ExpPotion_Ret()
        {
	    }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ExpPotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpPotion
        {
            get { return _ExpPotion; }
            set { _ExpPotion = value; }
        }

        /// <summary>
        /// Under TwosComplement, a negative value encodes as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"YuanShenExpPotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long YuanShenExpPotion
        {
            get { return _YuanShenExpPotion; }
            set { _YuanShenExpPotion = value; }
        }
        /// <summary>
        /// Store for unrecognized fields, created on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }	
}
