/*
 * A protobuf-net message pairing a required long GuildId at tag 1 with a required string Weixing
 * at tag 2; neither property checks its value.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SetGuildWx")]
    public class CG_SetGuildWx : IExtensible
    {
        public CG_SetGuildWx() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private string _Weixing;
        /// <summary>
        /// Weixing is written as length-prefixed UTF-8, so an empty string still produces the tag
        /// and a zero length byte.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Weixing", DataFormat = DataFormat.Default)]
        public string Weixing
        {
            get { return _Weixing; }
            set { _Weixing = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
