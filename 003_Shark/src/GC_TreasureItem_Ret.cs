using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Mixes repeated, required and optional members. Only TreasureValue has a Specified flag, so
    /// only it can be left off the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_TreasureItem_Ret")]
    public class GC_TreasureItem_Ret : IExtensible
    {
        public GC_TreasureItem_Ret() {}

        /// <summary>
        /// ItemId and ItemCount are separate repeated fields (1 and 6). Nothing here keeps them the
        /// same length, so pairing by index must check both.
        /// </summary>
        private List<int> _ItemId = new List<int>();
        [ProtoMember(1, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _RetType;
        [ProtoMember(2, IsRequired = true, Name=@"RetType", DataFormat = DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private List<SMDEquipItem> _EquipItem = new List<SMDEquipItem>();
        [ProtoMember(3, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public List<SMDEquipItem> EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private int _AddTreasureMoney;
        [ProtoMember(4, IsRequired = true, Name=@"AddTreasureMoney", DataFormat = DataFormat.TwosComplement)]
        public int AddTreasureMoney
        {
            get { return _AddTreasureMoney; }
            set { _AddTreasureMoney = value; }
        }

        private int _AddRuneMoney;
        [ProtoMember(5, IsRequired = true, Name=@"AddRuneMoney", DataFormat = DataFormat.TwosComplement)]
        public int AddRuneMoney
        {
            get { return _AddRuneMoney; }
            set { _AddRuneMoney = value; }
        }

        private List<int> _ItemCount = new List<int>();
        [ProtoMember(6, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private int _TreasureValue = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"TreasureValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TreasureValue
        {
            get { return _TreasureValue; }
            // Assigning TreasureValue, even 0, sets TreasureValueSpecified and so sends field 7.
            set { _TreasureValue = value; _TreasureValueSpecified = true; }
        }
        private bool _TreasureValueSpecified;
        public bool TreasureValueSpecified
        {
            get { return _TreasureValueSpecified; }
            set { _TreasureValueSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
