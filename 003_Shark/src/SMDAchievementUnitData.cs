/*
 * Defines the protobuf-net contract for one achievement entry: an int Id, a long Progress, an int
 * Status and a long AchieveTime. All four are required, so each is written even when 0. The class
 * has no logic, and its extension object keeps unknown fields between a read and a write.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDAchievementUnitData")]
    [global::System.Serializable]
    public class SMDAchievementUnitData : global::ProtoBuf.IExtensible
    {
        public SMDAchievementUnitData()
        {
        }

        private int _Id;

        /// <summary>
        /// Id is ZigZag-encoded, so a negative id stays short. The other three fields use
        /// TwosComplement, and changing either encoding breaks data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _Progress;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Progress",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        private int _Status;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Status",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private long _AchieveTime;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AchieveTime",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long AchieveTime
        {
            get { return _AchieveTime; }
            set { _AchieveTime = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
