using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field numbers 1 and 2 identify these values on the wire; renumbering either breaks exchange
    /// with other peers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_StartGuildBoss_Ret")]
    public class GC_StartGuildBoss_Ret : IExtensible
    {
        public GC_StartGuildBoss_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _GuildBossId;
        [ProtoMember(2, IsRequired = true, Name=@"GuildBossId", DataFormat = DataFormat.TwosComplement)]
        public int GuildBossId
        {
            get { return _GuildBossId; }
            set { _GuildBossId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields with unknown numbers read from the wire so they are written back out;
        /// created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
