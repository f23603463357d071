using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddPlayerGuild_Ret")]
    public class GC_AddPlayerGuild_Ret : IExtensible
    {
        public GC_AddPlayerGuild_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// All four fields are required and written even when zero. GuildId and AddedPlayerId are
        /// longs sent as plain varints.
        /// </summary>
        private long _GuildId;
        [ProtoMember(2, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// GuildData starts null and is never built here, unlike the value fields, which default to
        /// 0.
        /// </summary>
        private SMDGuildData _GuildData;
        [ProtoMember(3, IsRequired = true, Name=@"GuildData", DataFormat = DataFormat.Default)]
        public SMDGuildData GuildData
        {
            get { return _GuildData; }
            set { _GuildData = value; }
        }

        private long _AddedPlayerId;
        [ProtoMember(4, IsRequired = true, Name=@"AddedPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long AddedPlayerId
        {
            get { return _AddedPlayerId; }
            set { _AddedPlayerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
