using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_CreateGuild_Ret")]
    public class GC_CreateGuild_Ret : IExtensible
    {
        public GC_CreateGuild_Ret() {}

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

        private SMDGuildData _GuildData;
        /// <summary>
        /// Not initialized, so GuildData is null until set or read; sent length-prefixed.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"GuildData", DataFormat = DataFormat.Default)]
        public SMDGuildData GuildData
        {
            get { return _GuildData; }
            set { _GuildData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
