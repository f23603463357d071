using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_DonateGuildBossItem")]
    public class CG_DonateGuildBossItem : IExtensible
    {
        public CG_DonateGuildBossItem() {}

        private int _ItemCount;
        [ProtoMember(1, IsRequired = true, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private int _ItemId;
        [ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
