using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Five required ints, each written even when zero, so a zero count or level is an explicit
    /// value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GetGuildBossData_Ret")]
    public class GC_GetGuildBossData_Ret : IExtensible
    {
        public GC_GetGuildBossData_Ret() {}

        private int _GuildBossItem;
        [ProtoMember(1, IsRequired = true, Name=@"GuildBossItem", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossItem
        {
            get { return _GuildBossItem; }
            set { _GuildBossItem = value; }
        }

        private int _GuildBossCount;
        [ProtoMember(2, IsRequired = true, Name=@"GuildBossCount", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossCount
        {
            get { return _GuildBossCount; }
            set { _GuildBossCount = value; }
        }

        /// <summary>
        /// Tags 1 to 5 follow declaration order here, but only the numbers must stay fixed.
        /// </summary>
        private int _GuildBossId;
        [ProtoMember(3, IsRequired = true, Name=@"GuildBossId", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossId
        {
            get { return _GuildBossId; }
            set { _GuildBossId = value; }
        }

        /// <summary>
        /// As a plain int, state values under 128 fit in one byte after the key.
        /// </summary>
        private int _GuildBossState;
        [ProtoMember(4, IsRequired = true, Name=@"GuildBossState", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossState
        {
            get { return _GuildBossState; }
            set { _GuildBossState = value; }
        }

        private int _GuildBossLevel;
        [ProtoMember(5, IsRequired = true, Name=@"GuildBossLevel", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossLevel
        {
            get { return _GuildBossLevel; }
            set { _GuildBossLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
