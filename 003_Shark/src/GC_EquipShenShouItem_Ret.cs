using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_EquipShenShouItem_Ret")]
    public class GC_EquipShenShouItem_Ret : IExtensible
    {
        public GC_EquipShenShouItem_Ret() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// Optional flag. The setter marks it specified, so assigning false still puts it on the
        /// wire.
        /// </summary>
        private bool _IsUnEquip = default(bool);
        [ProtoMember(3, IsRequired = false, Name=@"IsUnEquip", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsUnEquip
        {
            get { return _IsUnEquip; }
            set { _IsUnEquip = value; _IsUnEquipSpecified = true; }
        }
        /// <summary>
        /// Clear this to leave IsUnEquip out. After reading, it is true only if tag 3 arrived,
        /// which tells an absent field from an explicit false.
        /// </summary>
        private bool _IsUnEquipSpecified;
        public bool IsUnEquipSpecified
        {
            get { return _IsUnEquipSpecified; }
            set { _IsUnEquipSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
