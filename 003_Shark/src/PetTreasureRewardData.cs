using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All four members are required. A zero gold or count still costs two bytes on the wire: one
    /// for the key and one for the value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PetTreasureRewardData")]
    public class PetTreasureRewardData : IExtensible
    {
        public PetTreasureRewardData() {}

        private int _TextId;
        [ProtoMember(1, IsRequired = true, Name=@"TextId", DataFormat = DataFormat.TwosComplement)]
        public int TextId
        {
            get { return _TextId; }
            set { _TextId = value; }
        }

        private int _GoldNum;
        [ProtoMember(2, IsRequired = true, Name=@"GoldNum", DataFormat = DataFormat.TwosComplement)]
        public int GoldNum
        {
            get { return _GoldNum; }
            set { _GoldNum = value; }
        }

        private int _ItemId;
        [ProtoMember(3, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemCount;
        /// <summary>
        /// Twos-complement: a negative count is sign-extended to 64 bits and takes 10 bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
