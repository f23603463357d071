/*
 * A protobuf-net message carrying one required 64-bit GuildId at tag 1; the extension object
 * stores any tags it does not declare, so they are written back when the message is serialized
 * again.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetDividend")]
    public class CG_GetDividend : IExtensible
    {
        public CG_GetDividend() {}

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
