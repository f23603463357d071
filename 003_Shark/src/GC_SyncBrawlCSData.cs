using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Seven required fields; each is sent even when zero, so a reader always receives all seven.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SyncBrawlCSData")]
    public class GC_SyncBrawlCSData : IExtensible
    {
        public GC_SyncBrawlCSData() {}

        private int _PlayerKillScore;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerKillScore", DataFormat = DataFormat.TwosComplement)]
        public int PlayerKillScore
        {
            get { return _PlayerKillScore; }
            set { _PlayerKillScore = value; }
        }

        /// <summary>
        /// The member is spelled MosnterKillScore, and the contract name matches it. Renaming the
        /// property alone leaves the encoding unchanged, because the tag is on the wire, not the
        /// name.
        /// </summary>
        private int _MosnterKillScore;
        [ProtoMember(2, IsRequired = true, Name=@"MosnterKillScore", DataFormat = DataFormat.TwosComplement)]
        public int MosnterKillScore
        {
            get { return _MosnterKillScore; }
            set { _MosnterKillScore = value; }
        }

        private int _CurStage;
        [ProtoMember(3, IsRequired = true, Name=@"CurStage", DataFormat = DataFormat.TwosComplement)]
        public int CurStage
        {
            get { return _CurStage; }
            set { _CurStage = value; }
        }

        private int _TotalStage;
        [ProtoMember(4, IsRequired = true, Name=@"TotalStage", DataFormat = DataFormat.TwosComplement)]
        public int TotalStage
        {
            get { return _TotalStage; }
            set { _TotalStage = value; }
        }

        private int _CurScore;
        [ProtoMember(5, IsRequired = true, Name=@"CurScore", DataFormat = DataFormat.TwosComplement)]
        public int CurScore
        {
            get { return _CurScore; }
            set { _CurScore = value; }
        }

        private int _TotalScore;
        [ProtoMember(6, IsRequired = true, Name=@"TotalScore", DataFormat = DataFormat.TwosComplement)]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }

        /// <summary>
        /// Exp is long while the scores are int. Its varint grows to ten bytes for large or
        /// negative values.
        /// </summary>
        private long _Exp;
        [ProtoMember(7, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
