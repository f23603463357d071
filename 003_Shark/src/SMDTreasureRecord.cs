using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDTreasureRecord")]
    public class SMDTreasureRecord : IExtensible
    {
        public SMDTreasureRecord() {}

        private int _RecordTpye;
        /// <summary>
        /// The wire uses only number 1. A rename must change the property and the Name attribute
        /// together to keep the schema name in step.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"RecordTpye", DataFormat = DataFormat.TwosComplement)]
        public int RecordTpye
        {
            get { return _RecordTpye; }
            set { _RecordTpye = value; }
        }

        private List<int> _ItemId = new List<int>();
        /// <summary>
        /// Repeated and unpacked. Decoding appends to whatever the list already holds.
        /// </summary>
        [ProtoMember(2, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private long _OptTime;
        [ProtoMember(3, IsRequired = true, Name=@"OptTime", DataFormat = DataFormat.TwosComplement)]
        public long OptTime
        {
            get { return _OptTime; }
            set { _OptTime = value; }
        }

        private List<SMDEquipItem> _EquipItem = new List<SMDEquipItem>();
        /// <summary>
        /// Each element is a nested SMDEquipItem message. Nothing pairs entries here with those in
        /// ItemId.
        /// </summary>
        [ProtoMember(4, Name=@"EquipItem", DataFormat = DataFormat.Default)]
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
