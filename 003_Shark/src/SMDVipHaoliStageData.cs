using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One stage: its number, a reward flag and its task entries.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDVipHaoliStageData")]
    public class SMDVipHaoliStageData : IExtensible
    {
        public SMDVipHaoliStageData() {}

        private int _Stage;
        [ProtoMember(1, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }

        private bool _Reward;
        /// <summary>
        /// Required, so it is always written, as one byte.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Reward", DataFormat = DataFormat.Default)]
        public bool Reward
        {
            get { return _Reward; }
            set { _Reward = value; }
        }

        private List<SMDVipHaoliTaskUnit> _TaskList = new List<SMDVipHaoliTaskUnit>();
        /// <summary>
        /// Nested task messages. Decoding into a populated instance appends, so decode into a fresh
        /// instance or clear the list first.
        /// </summary>
        [ProtoMember(3, Name=@"TaskList", DataFormat = DataFormat.Default)]
        public List<SMDVipHaoliTaskUnit> TaskList
        {
            get { return _TaskList; }
            set { _TaskList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
