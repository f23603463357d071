using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GoldMoneyEnd")]
    public class GC_GoldMoneyEnd : IExtensible
    {
        public GC_GoldMoneyEnd() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemNum;
        /// <summary>
        /// Required and varint-encoded. A count of 0 still costs two bytes (key plus value), and -1
        /// would cost eleven: one for the key and ten for the value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
