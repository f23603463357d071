/*
 * Declares protobuf-net contracts for WanGuQiBao data. SMDWanGuQiBaoMissionData carries a list of
 * WanGuMissionUnitData entries, each an id, progress and status, along with several required
 * integers and a 64-bit ActStartTime. SMDWanGuQiBaoPropData carries experience, level, two further
 * scalars and a list of WanGuPropLevelData entries, each a level with two reward flags. Every
 * scalar is a plain field marked required, so it is written even at 0 or false. Because there is
 * no presence tracking, callers cannot tell a missing value from a zero. Each class keeps
 * undeclared tags in its own extension object.
 */
using System;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SMDWanGuQiBaoMissionData")]
    public class SMDWanGuQiBaoMissionData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field is readonly and has a getter only, so the list always exists. Deserialization
        /// adds mission entries to it, and callers edit the list in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WanGuMissionUnitData> _MissionData = new global::System.Collections.Generic.List<WanGuMissionUnitData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"MissionData", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<WanGuMissionUnitData> MissionData
        {
            get { return _MissionData; }
        }

        private int _ActStartId;
        /// <summary>
        /// ActStartId, BaoXiangId and BaoXiangNum sit at tags 2 to 4. They are stored exactly as
        /// given, with no range check, so a negative count passes through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ActStartId", DataFormat = DataFormat.TwosComplement)]
        public int ActStartId
        {
            get { return _ActStartId; }
            set { _ActStartId = value; }
        }

        private int _BaoXiangId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BaoXiangId", DataFormat = DataFormat.TwosComplement)]
        public int BaoXiangId
        {
            get { return _BaoXiangId; }
            set { _BaoXiangId = value; }
        }

        private int _BaoXiangNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"BaoXiangNum", DataFormat = DataFormat.TwosComplement)]
        public int BaoXiangNum
        {
            get { return _BaoXiangNum; }
            set { _BaoXiangNum = value; }
        }

        private long _ActStartTime;
        /// <summary>
        /// A signed 64-bit value written as a plain varint. The code fixes no unit or epoch for it,
        /// only the long range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ActStartTime", DataFormat = DataFormat.TwosComplement)]
        public long ActStartTime
        {
            get { return _ActStartTime; }
            set { _ActStartTime = value; }
        }
        /// <summary>
        /// Created lazily through Extensible.GetExtensionObject. It stays null while no unknown
        /// tags have been read and no caller has asked for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [System.Serializable, ProtoContract(Name = @"WanGuMissionUnitData")]
    public class WanGuMissionUnitData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Id, Progress and Status are raw ints. Status has no enum type here, so callers hold the
        /// meaning of its values, and any int is accepted.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Progress has no upper bound in this class, so nothing compares it with a target.
        /// </summary>
        private int _Progress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Progress", DataFormat = DataFormat.TwosComplement)]
        public int Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        private int _Status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Status", DataFormat = DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [System.Serializable, ProtoContract(Name = @"SMDWanGuQiBaoPropData")]
    public class SMDWanGuQiBaoPropData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before CurExp, but this list is bound to tag 3 further down. The order of
        /// fields in the class has no effect on the wire; only the ProtoMember numbers matter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WanGuPropLevelData> _PropLevelData = new global::System.Collections.Generic.List<WanGuPropLevelData>();
        private int _CurExp;
        /// <summary>
        /// CurExp and CurLevel are independent fields. Nothing here carries experience over into a
        /// level or checks that the two agree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CurExp", DataFormat = DataFormat.TwosComplement)]
        public int CurExp
        {
            get { return _CurExp; }
            set { _CurExp = value; }
        }

        private int _CurLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CurLevel", DataFormat = DataFormat.TwosComplement)]
        public int CurLevel
        {
            get { return _CurLevel; }
            set { _CurLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"PropLevelData", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<WanGuPropLevelData> PropLevelData
        {
            get { return _PropLevelData; }
        }

        private bool _OpenHightReward;
        /// <summary>
        /// A required bool, written as a varint 0 or 1 even when it is false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"OpenHightReward", DataFormat = DataFormat.TwosComplement)]
        public bool OpenHightReward
        {
            get { return _OpenHightReward; }
            set { _OpenHightReward = value; }
        }

        private int _ActStartWorldLvl;
        /// <summary>
        /// A required int at tag 5, sent as a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ActStartWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int ActStartWorldLvl
        {
            get { return _ActStartWorldLvl; }
            set { _ActStartWorldLvl = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [System.Serializable, ProtoContract(Name = @"WanGuPropLevelData")]
    public class WanGuPropLevelData : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private bool _LowRewardStatus;
        /// <summary>
        /// Each level entry carries two independent flags. The code does not link them to
        /// OpenHightReward or to CurLevel.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LowRewardStatus", DataFormat = DataFormat.TwosComplement)]
        public bool LowRewardStatus
        {
            get { return _LowRewardStatus; }
            set { _LowRewardStatus = value; }
        }

        private bool _HighRewardStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"HighRewardStatus", DataFormat = DataFormat.TwosComplement)]
        public bool HighRewardStatus
        {
            get { return _HighRewardStatus; }
            set { _HighRewardStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps undeclared tags of each level entry, separately from the extension object of the
        /// parent SMDWanGuQiBaoPropData.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
