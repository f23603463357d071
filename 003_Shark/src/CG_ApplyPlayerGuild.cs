using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ApplyPlayerGuild")]
    public class CG_ApplyPlayerGuild : IExtensible
    {
        public CG_ApplyPlayerGuild() {}

        /// <summary>
        /// GuildId is the only field and is always written; changing its number or type breaks the
        /// match with the peer.
        /// </summary>
        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
