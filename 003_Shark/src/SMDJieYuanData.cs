using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDJieYuanData")]
    public class SMDJieYuanData : IExtensible
    {
        public SMDJieYuanData() {}

        /// <summary>
        /// BagList and EquipList hold the same item type under tags 1 and 2. Only the tag records
        /// where an item sits, so moving an item means removing it from one list and adding it to
        /// the other.
        /// </summary>
        private List<SMDJieYuanItemUnit> _BagList = new List<SMDJieYuanItemUnit>();
        [ProtoMember(1, Name=@"BagList", DataFormat = DataFormat.Default)]
        public List<SMDJieYuanItemUnit> BagList
        {
            get { return _BagList; }
            set { _BagList = value; }
        }

        private List<SMDJieYuanItemUnit> _EquipList = new List<SMDJieYuanItemUnit>();
        [ProtoMember(2, Name=@"EquipList", DataFormat = DataFormat.Default)]
        public List<SMDJieYuanItemUnit> EquipList
        {
            get { return _EquipList; }
            set { _EquipList = value; }
        }

        /// <summary>
        /// Required, so a point total of 0 is still written.
        /// </summary>
        private int _JieYuanPoint;
        [ProtoMember(3, IsRequired = true, Name=@"JieYuanPoint", DataFormat = DataFormat.TwosComplement)]
        public int JieYuanPoint
        {
            get { return _JieYuanPoint; }
            set { _JieYuanPoint = value; }
        }

        /// <summary>
        /// JieYuanStrengthenLevel and JieYuanStrengthenExp are separate repeated fields. Nothing
        /// here ties their lengths or indexes together, so code that reads them side by side must
        /// check both counts.
        /// </summary>
        private List<int> _JieYuanStrengthenLevel = new List<int>();
        [ProtoMember(4, Name=@"JieYuanStrengthenLevel", DataFormat = DataFormat.TwosComplement)]
        public List<int> JieYuanStrengthenLevel
        {
            get { return _JieYuanStrengthenLevel; }
            set { _JieYuanStrengthenLevel = value; }
        }

        private List<int> _JieYuanStrengthenExp = new List<int>();
        [ProtoMember(5, Name=@"JieYuanStrengthenExp", DataFormat = DataFormat.TwosComplement)]
        public List<int> JieYuanStrengthenExp
        {
            get { return _JieYuanStrengthenExp; }
            set { _JieYuanStrengthenExp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
