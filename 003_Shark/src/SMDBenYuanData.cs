using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDBenYuanData")]
    public class SMDBenYuanData : IExtensible
    {
        public SMDBenYuanData() {}

        /// <summary>
        /// BagList and EquipList share an element type but use tags 1 and 2. Swapping those tags
        /// would swap the lists for peers.
        /// </summary>
        private List<SMDBenYuanItemUnit> _BagList = new List<SMDBenYuanItemUnit>();
        [ProtoMember(1, Name=@"BagList", DataFormat = DataFormat.Default)]
        public List<SMDBenYuanItemUnit> BagList
        {
            get { return _BagList; }
            set { _BagList = value; }
        }

        /// <summary>
        /// Empty on a fresh instance and written only when non-empty. Deserializing into an
        /// existing instance appends.
        /// </summary>
        private List<SMDBenYuanItemUnit> _EquipList = new List<SMDBenYuanItemUnit>();
        [ProtoMember(2, Name=@"EquipList", DataFormat = DataFormat.Default)]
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
