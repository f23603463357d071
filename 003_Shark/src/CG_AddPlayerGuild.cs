using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both ids are required longs written as plain varints, so each is sent even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_AddPlayerGuild")]
    public class CG_AddPlayerGuild : IExtensible
    {
        public CG_AddPlayerGuild() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// This is field 2; swapping its number with GuildId would silently swap the ids at the
        /// receiver.
        /// </summary>
        private long _AddedPlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"AddedPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long AddedPlayerId
        {
            get { return _AddedPlayerId; }
            set { _AddedPlayerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
