using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_EquipZhuHun_Ret")]
    public class GC_EquipZhuHun_Ret : IExtensible
    {
        public GC_EquipZhuHun_Ret() {}

        /// <summary>
        /// Nested message that starts null until a value for tag 1 is read or assigned.
        /// </summary>
        private SMDEquipItem _EquipItem;
        [ProtoMember(1, IsRequired = true, Name=@"EquipItem", DataFormat = DataFormat.Default)]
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
