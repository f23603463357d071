using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ComposeJuHun_Ret")]
    public class GC_ComposeJuHun_Ret : IExtensible
    {
        public GC_ComposeJuHun_Ret() {}

        /// <summary>
        /// Repeated and unpacked, so each id carries its own tag. Starts empty, so an empty list
        /// writes nothing and reads back as empty, not null.
        /// </summary>
        private List<long> _DeleteList = new List<long>();
        [ProtoMember(1, Name=@"DeleteList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DeleteList
        {
            get { return _DeleteList; }
            set { _DeleteList = value; }
        }

        private List<long> _EquipedDeleteList = new List<long>();
        [ProtoMember(2, Name=@"EquipedDeleteList", DataFormat = DataFormat.TwosComplement)]
        public List<long> EquipedDeleteList
        {
            get { return _EquipedDeleteList; }
            set { _EquipedDeleteList = value; }
        }

        /// <summary>
        /// Not initialized, so Unit stays null until assigned or read; it travels as a
        /// length-prefixed nested message.
        /// </summary>
        private SMDJuHunDataUnit _Unit;
        [ProtoMember(3, IsRequired = true, Name=@"Unit", DataFormat = DataFormat.Default)]
        public SMDJuHunDataUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
