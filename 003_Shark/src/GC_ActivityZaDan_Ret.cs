using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ActivityZaDan_Ret")]
    public class GC_ActivityZaDan_Ret : IExtensible
    {
        public GC_ActivityZaDan_Ret() {}

        /// <summary>
        /// Action, ActivityId and Param are required ints, written even when zero. A negative one
        /// costs ten bytes.
        /// </summary>
        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [ProtoMember(2, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Data and Record start null and are not created here; callers must assign them.
        /// </summary>
        private SMDZaDanData _Data;
        [ProtoMember(4, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDZaDanData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private SMDZaDanRecordData _Record;
        [ProtoMember(5, IsRequired = true, Name=@"Record", DataFormat = DataFormat.Default)]
        public SMDZaDanRecordData Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields this class does not know, so they survive a read followed by a re-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
