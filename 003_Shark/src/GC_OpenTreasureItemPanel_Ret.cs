using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenTreasureItemPanel_Ret")]
    public class GC_OpenTreasureItemPanel_Ret : IExtensible
    {
        public GC_OpenTreasureItemPanel_Ret() {}

        private int _TreasureValue;
        [ProtoMember(1, IsRequired = true, Name=@"TreasureValue", DataFormat = DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue; }
            set { _TreasureValue = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
