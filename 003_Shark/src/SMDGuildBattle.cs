using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract for the guild battle state. Fields are matched by the ProtoMember tag numbers,
    /// not by property order or name, so each tag must keep its number.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDGuildBattle")]
    public class SMDGuildBattle : IExtensible
    {
        public SMDGuildBattle() {}

        /// <summary>
        /// Starts as an empty list, so a fresh instance never returns null here. Assigning null
        /// through the setter makes the getter return null.
        /// </summary>
        private List<SMDGuildBattleLeague> _LeagueList = new List<SMDGuildBattleLeague>();
        [ProtoMember(1, Name=@"LeagueList", DataFormat = DataFormat.Default)]
        public List<SMDGuildBattleLeague> LeagueList
        {
            get { return _LeagueList; }
            set { _LeagueList = value; }
        }

        private int _GuildBattleState;
        [ProtoMember(2, IsRequired = true, Name=@"GuildBattleState", DataFormat = DataFormat.TwosComplement)]
        public int GuildBattleState
        {
            get { return _GuildBattleState; }
            set { _GuildBattleState = value; }
        }

        private SMDGuildBattleChampion _Champion;
        [ProtoMember(3, IsRequired = true, Name=@"Champion", DataFormat = DataFormat.Default)]
        public SMDGuildBattleChampion Champion
        {
            get { return _Champion; }
            set { _Champion = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. They are kept on read so that
        /// writing the object puts them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
