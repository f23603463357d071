using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All four fields are required ints with no presence flags, and each is written on every send.
    /// On the read side, a 0 may mean a sent 0 or a missing field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JieYuanLevelUp_Ret")]
    public class GC_JieYuanLevelUp_Ret : IExtensible
    {
        public GC_JieYuanLevelUp_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _Component;
        [ProtoMember(2, IsRequired = true, Name=@"Component", DataFormat = DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _EquipLevel;
        [ProtoMember(3, IsRequired = true, Name=@"EquipLevel", DataFormat = DataFormat.TwosComplement)]
        public int EquipLevel
        {
            get { return _EquipLevel; }
            set { _EquipLevel = value; }
        }

        /// <summary>
        /// This is a plain varint, so a negative value here takes ten bytes on the wire.
        /// </summary>
        private int _EquipExp;
        [ProtoMember(4, IsRequired = true, Name=@"EquipExp", DataFormat = DataFormat.TwosComplement)]
        public int EquipExp
        {
            get { return _EquipExp; }
            set { _EquipExp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
