using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_QuickUnEquipShenShouItem_Ret")]
    public class GC_QuickUnEquipShenShouItem_Ret : IExtensible
    {
        public GC_QuickUnEquipShenShouItem_Ret() {}

        /// <summary>
        /// Id is always written under tag 1. A negative id takes ten bytes, since TwosComplement
        /// does not zigzag.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
