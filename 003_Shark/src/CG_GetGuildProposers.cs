/*
 * A protobuf-net message with a single required long GuildId at tag 1, written even when it is 0
 * because IsRequired is set.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetGuildProposers")]
    public class CG_GetGuildProposers : IExtensible
    {
        public CG_GetGuildProposers() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// With createIfMissing false this returns null until some unknown field has been read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
