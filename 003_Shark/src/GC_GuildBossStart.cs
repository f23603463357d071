using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GuildBossStart")]
    public class GC_GuildBossStart : IExtensible
    {
        public GC_GuildBossStart() {}

        private bool _IsStartGuildBoss;
        /// <summary>
        /// Required, so false is sent as a single 0 byte after the key rather than being left out.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"IsStartGuildBoss", DataFormat = DataFormat.Default)]
        public bool IsStartGuildBoss
        {
            get { return _IsStartGuildBoss; }
            set { _IsStartGuildBoss = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
