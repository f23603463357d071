using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DonateGuildBossItem_Ret")]
    public class GC_DonateGuildBossItem_Ret : IExtensible
    {
        public GC_DonateGuildBossItem_Ret() {}

        private int _ItemId;
        /// <summary>
        /// ItemId and ItemCount are both required and written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemCount;
        [ProtoMember(2, IsRequired = true, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private int _GuildMoney;
        /// <summary>
        /// Required; a negative GuildMoney is encoded in ten bytes, not sign-compacted.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"GuildMoney", DataFormat = DataFormat.TwosComplement)]
        public int GuildMoney
        {
            get { return _GuildMoney; }
            set { _GuildMoney = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
