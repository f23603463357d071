using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenTreasureShopPanel_Ret")]
    public class GC_OpenTreasureShopPanel_Ret : IExtensible
    {
        public GC_OpenTreasureShopPanel_Ret() {}

        private int _TreasureMoney;
        [ProtoMember(1, IsRequired = true, Name=@"TreasureMoney", DataFormat = DataFormat.TwosComplement)]
        public int TreasureMoney
        {
            get { return _TreasureMoney; }
            set { _TreasureMoney = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
