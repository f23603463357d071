/*
 * A protobuf-net message holding a single 64-bit GuildId under tag 1; the serializer builds it
 * through the empty constructor.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ClearGuildProposers")]
    public class CG_ClearGuildProposers : IExtensible
    {
        public CG_ClearGuildProposers() {}

        private long _GuildId;
        /// <summary>
        /// IsRequired makes the id go on the wire even when it is 0, and as a varint a negative id
        /// takes ten bytes.
        /// </summary>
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
