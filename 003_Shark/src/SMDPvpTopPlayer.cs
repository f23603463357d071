using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message holds no player id. The shown fields identify an entry only by Rank and
    /// PlayerName.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDPvpTopPlayer")]
    public class SMDPvpTopPlayer : IExtensible
    {
        public SMDPvpTopPlayer() {}

        /// <summary>
        /// Tag numbers differ from SMDPvpRankData, where Rank is tag 8 rather than 1, so bytes of
        /// one message cannot be read as the other.
        /// </summary>
        private int _Rank;
        [ProtoMember(1, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        /// <summary>
        /// PlayerName has no initialiser, so it is null until assigned.
        /// </summary>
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

        /// <summary>
        /// LoseNum is required, so a player with no losses still sends LoseNum 0 as two bytes.
        /// </summary>
        private int _LoseNum;
        [ProtoMember(4, IsRequired = true, Name=@"LoseNum", DataFormat = DataFormat.TwosComplement)]
        public int LoseNum
        {
            get { return _LoseNum; }
            set { _LoseNum = value; }
        }

        private int _Score;
        [ProtoMember(5, IsRequired = true, Name=@"Score", DataFormat = DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }

        private int _RealmLevel;
        [ProtoMember(6, IsRequired = true, Name=@"RealmLevel", DataFormat = DataFormat.TwosComplement)]
        public int RealmLevel
        {
            get { return _RealmLevel; }
            set { _RealmLevel = value; }
        }

        private int _VipLevel;
        [ProtoMember(7, IsRequired = true, Name=@"VipLevel", DataFormat = DataFormat.TwosComplement)]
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
