using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddBenYuanItem")]
    public class GC_AddBenYuanItem : IExtensible
    {
        public GC_AddBenYuanItem() {}

        /// <summary>
        /// The list is not packed, so each unit is its own length-prefixed entry. An empty list
        /// writes nothing for field 1.
        /// </summary>
        private List<SMDBenYuanItemUnit> _EquipList = new List<SMDBenYuanItemUnit>();
        [ProtoMember(1, Name=@"EquipList", DataFormat = DataFormat.Default)]
        public List<SMDBenYuanItemUnit> EquipList
        {
            get { return _EquipList; }
            set { _EquipList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
