using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HunJiangXunBao_Ret")]
    public class GC_HunJiangXunBao_Ret : IExtensible
    {
        public GC_HunJiangXunBao_Ret() {}

        private int _XunBaoType;
        [ProtoMember(1, IsRequired = true, Name=@"XunBaoType", DataFormat = DataFormat.TwosComplement)]
        public int XunBaoType
        {
            get { return _XunBaoType; }
            set { _XunBaoType = value; }
        }

        private List<int> _ItemId = new List<int>();
        /// <summary>
        /// ItemId and ItemCount are separate unpacked lists, and the message does not tie their
        /// lengths together.
        /// </summary>
        [ProtoMember(2, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private List<int> _ItemCount = new List<int>();
        [ProtoMember(3, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private int _AddTreasureMoney;
        /// <summary>
        /// Required fields interleave with the lists by tag: AddTreasureMoney sits at 4, between
        /// the lists at 3 and 5. The tags, not the property order, set the layout.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"AddTreasureMoney", DataFormat = DataFormat.TwosComplement)]
        public int AddTreasureMoney
        {
            get { return _AddTreasureMoney; }
            set { _AddTreasureMoney = value; }
        }

        private List<SMDEquipItem> _EquipItem = new List<SMDEquipItem>();
        /// <summary>
        /// Reading into a reused instance appends to these lists rather than replacing them.
        /// </summary>
        [ProtoMember(5, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public List<SMDEquipItem> EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private int _TreasureValue;
        [ProtoMember(6, IsRequired = true, Name=@"TreasureValue", DataFormat = DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue; }
            set { _TreasureValue = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
