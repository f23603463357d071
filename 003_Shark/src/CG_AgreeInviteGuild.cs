using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every field is required, so a false AgreeJoin and zero ids are still written rather than
    /// dropped.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_AgreeInviteGuild")]
    public class CG_AgreeInviteGuild : IExtensible
    {
        public CG_AgreeInviteGuild() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// AgreeJoin is sent as varint 0 or 1 under field 2, between the two long ids.
        /// </summary>
        private bool _AgreeJoin;
        [ProtoMember(2, IsRequired = true, Name=@"AgreeJoin", DataFormat = DataFormat.Default)]
        public bool AgreeJoin
        {
            get { return _AgreeJoin; }
            set { _AgreeJoin = value; }
        }

        private long _PlayerId;
        [ProtoMember(3, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
