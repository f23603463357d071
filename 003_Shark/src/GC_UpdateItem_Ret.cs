using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateItem_Ret")]
    public class GC_UpdateItem_Ret : IExtensible
    {
        public GC_UpdateItem_Ret() {}

        /// <summary>
        /// Nested item message, written length-prefixed under tag 1. It is null until set or read.
        /// </summary>
        private SMDEquipItem _Equip;
        [ProtoMember(1, IsRequired = true, Name=@"Equip", DataFormat = DataFormat.Default)]
        public SMDEquipItem Equip
        {
            get { return _Equip; }
            set { _Equip = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
