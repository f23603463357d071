using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1 to 6 fix the wire layout; renumbering a member breaks exchange with peers that use
    /// the old numbers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_Arena_Ret")]
    public class GC_Arena_Ret : IExtensible
    {
        public GC_Arena_Ret() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private long _Param;
        /// <summary>
        /// Plain varint: a Param of -1 takes ten bytes, while 1 takes one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public long Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private SMDArenaUserData _UserData;
        [ProtoMember(3, IsRequired = true, Name=@"UserData", DataFormat = DataFormat.Default)]
        public SMDArenaUserData UserData
        {
            get { return _UserData; }
            set { _UserData = value; }
        }

        /// <summary>
        /// Starts empty so decoding can append to it; an empty list writes nothing.
        /// </summary>
        private List<SMDArenaRankUnit> _RankList = new List<SMDArenaRankUnit>();
        [ProtoMember(4, Name=@"RankList", DataFormat = DataFormat.Default)]
        public List<SMDArenaRankUnit> RankList
        {
            get { return _RankList; }
            set { _RankList = value; }
        }

        private List<SMDArenaRecord> _RecordList = new List<SMDArenaRecord>();
        [ProtoMember(5, Name=@"RecordList", DataFormat = DataFormat.Default)]
        public List<SMDArenaRecord> RecordList
        {
            get { return _RecordList; }
            set { _RecordList = value; }
        }

        private int _UserRank = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"UserRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int UserRank
        {
            get { return _UserRank; }
            // Any assignment, even zero, marks UserRank present; clear UserRankSpecified to leave
            // it off the wire.
            set { _UserRank = value; _UserRankSpecified = true; }
        }
        private bool _UserRankSpecified;
        public bool UserRankSpecified
        {
            get { return _UserRankSpecified; }
            set { _UserRankSpecified = value; }
        }

        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they survive a decode and
        /// re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
