/*
 * A protobuf-net message pairing a required long GuildId at tag 1 with a required string Desc at
 * tag 2; both are set through plain properties with no checks.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SetGuildDesc")]
    public class CG_SetGuildDesc : IExtensible
    {
        public CG_SetGuildDesc() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private string _Desc;
        /// <summary>
        /// The Default format writes the string as length-prefixed UTF-8, so "" costs only the tag
        /// and a zero length byte.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Desc", DataFormat = DataFormat.Default)]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
