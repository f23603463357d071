using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Member numbers are the wire contract. Names matter only to schema generation.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDZaDanRecordData")]
    public class SMDZaDanRecordData : IExtensible
    {
        public SMDZaDanRecordData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// Records keep their list order across serialisation. An empty list sends nothing.
        /// </summary>
        private List<SMDZaDanRecordUnit> _RecordList = new List<SMDZaDanRecordUnit>();
        [ProtoMember(2, Name=@"RecordList", DataFormat = DataFormat.Default)]
        public List<SMDZaDanRecordUnit> RecordList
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
