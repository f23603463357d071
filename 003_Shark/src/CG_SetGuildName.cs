/*
 * A protobuf-net message pairing a required long GuildId at tag 1 with a required string Name at
 * tag 2; the properties store whatever they are given.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SetGuildName")]
    public class CG_SetGuildName : IExtensible
    {
        public CG_SetGuildName() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private string _Name;
        /// <summary>
        /// Name goes out as length-prefixed UTF-8, so its byte length on the wire can exceed its
        /// character count for non-ASCII text.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
