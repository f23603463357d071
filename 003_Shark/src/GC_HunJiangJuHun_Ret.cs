using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HunJiangJuHun_Ret")]
    public class GC_HunJiangJuHun_Ret : IExtensible
    {
        public GC_HunJiangJuHun_Ret() {}

        private List<int> _ItemId = new List<int>();
        /// <summary>
        /// ItemId and ItemCount are independent unpacked lists, so each int carries its own key.
        /// Three ids under 128 cost six bytes.
        /// </summary>
        [ProtoMember(1, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private List<int> _ItemCount = new List<int>();
        [ProtoMember(2, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private List<SMDEquipItem> _EquipItem = new List<SMDEquipItem>();
        /// <summary>
        /// Each item is written as a length-delimited sub-message under tag 3.
        /// </summary>
        [ProtoMember(3, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public List<SMDEquipItem> EquipItem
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
