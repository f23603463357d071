using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DisbandGuild_Ret")]
    public class GC_DisbandGuild_Ret : IExtensible
    {
        public GC_DisbandGuild_Ret() {}

        private int _Result;
        /// <summary>
        /// Required, so Result is written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private long _GuildId;
        /// <summary>
        /// A 64-bit varint; tag 2 must stay fixed for peers.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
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
