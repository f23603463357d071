/*
 * A protobuf-net message with one required 64-bit GuildId at tag 1, varint-encoded and written
 * even when it holds the default 0.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_UpgradeGuild")]
    public class CG_UpgradeGuild : IExtensible
    {
        public CG_UpgradeGuild() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
