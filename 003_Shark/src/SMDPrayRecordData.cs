using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPrayRecordData")]
    public class SMDPrayRecordData : IExtensible
    {
        public SMDPrayRecordData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// It is empty by default. Each SMDPrayRecordUnit becomes its own length-delimited tag-2
        /// element with key byte 0x12, and wire order is kept on read.
        /// </summary>
        private List<SMDPrayRecordUnit> _RecordList = new List<SMDPrayRecordUnit>();
        [ProtoMember(2, Name=@"RecordList", DataFormat = DataFormat.Default)]
        public List<SMDPrayRecordUnit> RecordList
        {
            get { return _RecordList; }
            set { _RecordList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
