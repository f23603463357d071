using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_CreateGuild")]
    public class CG_CreateGuild : IExtensible
    {
        public CG_CreateGuild() {}

        private string _GuildName;
        /// <summary>
        /// Strings go out length-prefixed as UTF-8. Both fields are required, so an empty string is
        /// still written as a field of length 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"GuildName", DataFormat = DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        private string _GuildDesc;
        [ProtoMember(2, IsRequired = true, Name=@"GuildDesc", DataFormat = DataFormat.Default)]
        public string GuildDesc
        {
            get { return _GuildDesc; }
            set { _GuildDesc = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
