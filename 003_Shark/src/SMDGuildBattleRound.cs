using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1 to 3 are required and always written. Tags 4 to 6 are optional and are written only
    /// while their matching Specified flag is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDGuildBattleRound")]
    public class SMDGuildBattleRound : IExtensible
    {
        public SMDGuildBattleRound() {}

        private long _RedGuild;
        [ProtoMember(1, IsRequired = true, Name=@"RedGuild", DataFormat = DataFormat.TwosComplement)]
        public long RedGuild
        {
            get { return _RedGuild; }
            set { _RedGuild = value; }
        }

        private long _BlueGuild;
        [ProtoMember(2, IsRequired = true, Name=@"BlueGuild", DataFormat = DataFormat.TwosComplement)]
        public long BlueGuild
        {
            get { return _BlueGuild; }
            set { _BlueGuild = value; }
        }

        private int _Win;
        [ProtoMember(3, IsRequired = true, Name=@"Win", DataFormat = DataFormat.TwosComplement)]
        public int Win
        {
            get { return _Win; }
            set { _Win = value; }
        }

        /// <summary>
        /// The setter also sets LevelSpecified, so assigning 0 still sends 0. Clearing
        /// LevelSpecified keeps Level in memory but drops tag 4 from output, and a reader then sees
        /// 0 with the flag false.
        /// </summary>
        private int _Level = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; _LevelSpecified = true; }
        }
        private bool _LevelSpecified;
        public bool LevelSpecified
        {
            get { return _LevelSpecified; }
            set { _LevelSpecified = value; }
        }

        /// <summary>
        /// Follows the same flag rule as Level. Assigning false still writes false, while an
        /// unassigned value is left out. On read, the Specified flag is what tells "sent false"
        /// apart from "absent".
        /// </summary>
        private bool _IsRedExit = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"IsRedExit", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsRedExit
        {
            get { return _IsRedExit; }
            set { _IsRedExit = value; _IsRedExitSpecified = true; }
        }
        private bool _IsRedExitSpecified;
        public bool IsRedExitSpecified
        {
            get { return _IsRedExitSpecified; }
            set { _IsRedExitSpecified = value; }
        }

        /// <summary>
        /// IsBlueExit follows the same rule through IsBlueExitSpecified, and is set independently
        /// of IsRedExit.
        /// </summary>
        private bool _IsBlueExit = default(bool);
        [ProtoMember(6, IsRequired = false, Name=@"IsBlueExit", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsBlueExit
        {
            get { return _IsBlueExit; }
            set { _IsBlueExit = value; _IsBlueExitSpecified = true; }
        }
        private bool _IsBlueExitSpecified;
        public bool IsBlueExitSpecified
        {
            get { return _IsBlueExitSpecified; }
            set { _IsBlueExitSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
