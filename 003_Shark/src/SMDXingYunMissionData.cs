/*
 * Protobuf-net message for one mission: its id, a finish state and the current progress, all
 * required ints written under tags 1 to 3 even when zero.
 */
using System;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDXingYunMissionData")]
    public class SMDXingYunMissionData : IExtensible
    {
        private int _XingYunMissionId;
        /// <summary>
        /// Held as an int rather than a bool, so any int value passes through; nothing here limits
        /// it to 0 or 1.
        /// </summary>
        private int _IsFinishState;
        private int _CurProgress;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunMissionId", DataFormat = DataFormat.TwosComplement)]
        public int XingYunMissionId
        {
            get { return _XingYunMissionId; }
            set { _XingYunMissionId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"IsFinishState", DataFormat = DataFormat.TwosComplement)]
        public int IsFinishState
        {
            get { return _IsFinishState; }
            set { _IsFinishState = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"CurProgress", DataFormat = DataFormat.TwosComplement)]
        public int CurProgress
        {
            get { return _CurProgress; }
            set { _CurProgress = value; }
        }

        /// <summary>
        /// Keeps unknown tags across re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
