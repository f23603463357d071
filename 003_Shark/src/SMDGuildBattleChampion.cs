using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags go from 1 straight to 9. Only the numbers matter on the wire, so the gap is harmless,
    /// but each number must stay as it is or stored and sent data would be read into the wrong
    /// fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDGuildBattleChampion")]
    public class SMDGuildBattleChampion : IExtensible
    {
        public SMDGuildBattleChampion() {}

        /// <summary>
        /// Required, so it is written even when 0. With TwosComplement encoding, a negative id
        /// takes ten bytes as a varint.
        /// </summary>
        private long _GuildGuid;
        [ProtoMember(1, IsRequired = true, Name=@"GuildGuid", DataFormat = DataFormat.TwosComplement)]
        public long GuildGuid
        {
            get { return _GuildGuid; }
            set { _GuildGuid = value; }
        }

        private int _WinCount;
        [ProtoMember(9, IsRequired = true, Name=@"WinCount", DataFormat = DataFormat.TwosComplement)]
        public int WinCount
        {
            get { return _WinCount; }
            set { _WinCount = value; }
        }

        private int _ServerLevel;
        [ProtoMember(10, IsRequired = true, Name=@"ServerLevel", DataFormat = DataFormat.TwosComplement)]
        public int ServerLevel
        {
            get { return _ServerLevel; }
            set { _ServerLevel = value; }
        }

        /// <summary>
        /// A repeated field that is not packed, so every element carries its own tag. An empty list
        /// writes nothing for tag 11.
        /// </summary>
        private List<int> _ItemIdList = new List<int>();
        [ProtoMember(11, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
            set { _ItemIdList = value; }
        }

        private SMDKingAvatarData _LeaderAvatarData;
        [ProtoMember(12, IsRequired = true, Name=@"LeaderAvatarData", DataFormat = DataFormat.Default)]
        public SMDKingAvatarData LeaderAvatarData
        {
            get { return _LeaderAvatarData; }
            set { _LeaderAvatarData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
