/*
 * A protobuf-net message whose only declared field is GuildId, a required long at tag 1; extra
 * tags found while reading go into extensionObject rather than being dropped.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetGuildAnnouncement")]
    public class CG_GetGuildAnnouncement : IExtensible
    {
        public CG_GetGuildAnnouncement() {}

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
