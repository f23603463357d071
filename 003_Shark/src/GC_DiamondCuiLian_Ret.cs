using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DiamondCuiLian_Ret")]
    public class GC_DiamondCuiLian_Ret : IExtensible
    {
        public GC_DiamondCuiLian_Ret() {}

        private int _DiamondId;
        /// <summary>
        /// All four tags are required and written even when 0; renumbering any of them breaks
        /// peers.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"DiamondId", DataFormat = DataFormat.TwosComplement)]
        public int DiamondId
        {
            get { return _DiamondId; }
            set { _DiamondId = value; }
        }

        private int _EquipPoint;
        [ProtoMember(2, IsRequired = true, Name=@"EquipPoint", DataFormat = DataFormat.TwosComplement)]
        public int EquipPoint
        {
            get { return _EquipPoint; }
            set { _EquipPoint = value; }
        }

        private int _SlotIndex;
        [ProtoMember(3, IsRequired = true, Name=@"SlotIndex", DataFormat = DataFormat.TwosComplement)]
        public int SlotIndex
        {
            get { return _SlotIndex; }
            set { _SlotIndex = value; }
        }

        private int _Level;
        /// <summary>
        /// Varint: levels below 128 take one byte, and a negative value takes ten.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
