using System;
using ProtoBuf;			


namespace Shark
{
    /// <summary>
    /// One luck mission's id, finish state and progress.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SMDXingYunMissionData")]
    public class SMDXingYunMissionData : IExtensible
    {
        private int _XingYunMissionId;
        /// <summary>
        /// This is an int rather than a bool, so it can hold more than two states.
        /// </summary>
        private int _IsFinishState;
        private int _CurProgress;

        public int XingYunMissionId
        {
            get { return _XingYunMissionId; }
            set { _XingYunMissionId = value; }
        }

        public int IsFinishState
        {
            get { return _IsFinishState; }
            set { _IsFinishState = value; }
        }

        public int CurProgress
        {
            get { return _CurProgress; }
            set { _CurProgress = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
