using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_RefusePlayerGuild")]
    public class CG_RefusePlayerGuild : IExtensible
    {
        public CG_RefusePlayerGuild() {}

        private long _GuildId;
        /// <summary>
        /// A GuildId of 0 is still written, so the receiver sees it as a present value, not as a
        /// missing field.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private long _RefusedPlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"RefusedPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long RefusedPlayerId
        {
            get { return _RefusedPlayerId; }
            set { _RefusedPlayerId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields read into this object are kept here and written back out when it is
        /// serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
