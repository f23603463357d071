using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All eleven fields are required, so each is written even at zero. Ten numeric fields at 0
    /// take 20 bytes, two per field, before PlayerName is counted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDPvpRankData")]
    public class SMDPvpRankData : IExtensible
    {
        public SMDPvpRankData() {}

        private long _PlayerId;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        private string _PlayerName;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }

        private int _WinNum;
        [ProtoMember(3, IsRequired = true, Name=@"WinNum", DataFormat = DataFormat.TwosComplement)]
        public int WinNum
        {
            get { return _WinNum; }
            set { _WinNum = value; }
        }

        private int _LoseNum;
        [ProtoMember(4, IsRequired = true, Name=@"LoseNum", DataFormat = DataFormat.TwosComplement)]
        public int LoseNum
        {
            get { return _LoseNum; }
            set { _LoseNum = value; }
        }

        /// <summary>
        /// Nothing here keeps WinningStreak at or below MaxWinningStreak, because the two are
        /// stored independently.
        /// </summary>
        private int _WinningStreak;
        [ProtoMember(5, IsRequired = true, Name=@"WinningStreak", DataFormat = DataFormat.TwosComplement)]
        public int WinningStreak
        {
            get { return _WinningStreak; }
            set { _WinningStreak = value; }
        }

        private int _MaxWinningStreak;
        [ProtoMember(6, IsRequired = true, Name=@"MaxWinningStreak", DataFormat = DataFormat.TwosComplement)]
        public int MaxWinningStreak
        {
            get { return _MaxWinningStreak; }
            set { _MaxWinningStreak = value; }
        }

        /// <summary>
        /// Score and Rank are both sent, and nothing here derives one from the other.
        /// </summary>
        private int _Score;
        [ProtoMember(7, IsRequired = true, Name=@"Score", DataFormat = DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }

        private int _Rank;
        [ProtoMember(8, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private long _TimeStamp;
        [ProtoMember(9, IsRequired = true, Name=@"TimeStamp", DataFormat = DataFormat.TwosComplement)]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        /// <summary>
        /// Tags 10 and 11 still fit a one-byte key, since tags up to 15 do. Adding tag 16 or higher
        /// costs two key bytes.
        /// </summary>
        private int _RealmLevel;
        [ProtoMember(10, IsRequired = true, Name=@"RealmLevel", DataFormat = DataFormat.TwosComplement)]
        public int RealmLevel
        {
            get { return _RealmLevel; }
            set { _RealmLevel = value; }
        }

        private int _VipLevel;
        [ProtoMember(11, IsRequired = true, Name=@"VipLevel", DataFormat = DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
