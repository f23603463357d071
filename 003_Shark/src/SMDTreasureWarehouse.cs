using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One common item and one equip item, each encoded as a nested message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDTreasureWarehouse")]
    public class SMDTreasureWarehouse : IExtensible
    {
        public SMDTreasureWarehouse() {}

        private SMDComItem _ComItem;
        /// <summary>
        /// Marked required, yet a fresh instance leaves this null until it is set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ComItem", DataFormat = DataFormat.Default)]
        public SMDComItem ComItem
        {
            get { return _ComItem; }
            set { _ComItem = value; }
        }

        private SMDEquipItem _EquipItem;
        [ProtoMember(2, IsRequired = true, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public SMDEquipItem EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
