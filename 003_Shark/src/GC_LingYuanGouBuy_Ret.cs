using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Purchase reply: an item id and a 64-bit time, both always written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LingYuanGouBuy_Ret")]
    public class GC_LingYuanGouBuy_Ret : IExtensible
    {
        public GC_LingYuanGouBuy_Ret() {}

        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// TwosComplement does not zigzag-encode, so a negative time takes the full ten varint
        /// bytes.
        /// </summary>
        private long _time;
        [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
