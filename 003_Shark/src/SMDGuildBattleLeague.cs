using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDGuildBattleLeague")]
    public class SMDGuildBattleLeague : IExtensible
    {
        public SMDGuildBattleLeague() {}

        private int _Level;
        [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// A repeated field despite the singular name. An empty list writes nothing for tag 2, and
        /// a reader built from a new instance gets an empty list, not null.
        /// </summary>
        private List<long> _GuildGuid = new List<long>();
        [ProtoMember(2, Name=@"GuildGuid", DataFormat = DataFormat.TwosComplement)]
        public List<long> GuildGuid
        {
            get { return _GuildGuid; }
            set { _GuildGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
