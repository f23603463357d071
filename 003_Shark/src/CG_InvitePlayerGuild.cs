using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_InvitePlayerGuild")]
    public class CG_InvitePlayerGuild : IExtensible
    {
        public CG_InvitePlayerGuild() {}

        /// <summary>
        /// GuildId and PlayerId are both required 64-bit ids; an id of 2^56 or more needs nine
        /// varint bytes.
        /// </summary>
        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private long _PlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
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
