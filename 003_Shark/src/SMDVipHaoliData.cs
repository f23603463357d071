using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Top-level state: the current stage, per-stage data and a completion flag.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDVipHaoliData")]
    public class SMDVipHaoliData : IExtensible
    {
        public SMDVipHaoliData() {}

        private int _CurrentStage;
        [ProtoMember(1, IsRequired = true, Name=@"CurrentStage", DataFormat = DataFormat.TwosComplement)]
        public int CurrentStage
        {
            get { return _CurrentStage; }
            set { _CurrentStage = value; }
        }

        private List<SMDVipHaoliStageData> _Data = new List<SMDVipHaoliStageData>();
        /// <summary>
        /// Nothing here ties CurrentStage to the Stage of any entry in this list.
        /// </summary>
        [ProtoMember(2, Name=@"Data", DataFormat = DataFormat.Default)]
        public List<SMDVipHaoliStageData> Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private bool _Completed;
        /// <summary>
        /// A required bool, so false is written explicitly as a 0 byte.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Completed", DataFormat = DataFormat.Default)]
        public bool Completed
        {
            get { return _Completed; }
            set { _Completed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
