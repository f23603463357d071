using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_DiamondChaiJie_Ask")]
    public class CG_DiamondChaiJie_Ask : IExtensible
    {
        public CG_DiamondChaiJie_Ask() {}

        private int _DiamondId;
        /// <summary>
        /// All five fields are required, so every send carries each of them even when zero.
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
        /// Field numbers 1 to 4 match those in CG_DiamondCuiLian_Ask number for number.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private long _DiamondGuid;
        /// <summary>
        /// A 64-bit value, unlike the int DiamondId. Only this message, not CG_DiamondCuiLian_Ask,
        /// carries field 5.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"DiamondGuid", DataFormat = DataFormat.TwosComplement)]
        public long DiamondGuid
        {
            get { return _DiamondGuid; }
            set { _DiamondGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
