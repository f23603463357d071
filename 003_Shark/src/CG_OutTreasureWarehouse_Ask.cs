using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_OutTreasureWarehouse_Ask")]
    public class CG_OutTreasureWarehouse_Ask : IExtensible
    {
        public CG_OutTreasureWarehouse_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private long _GuidId;
        [ProtoMember(2, IsRequired = true, Name=@"GuidId", DataFormat = DataFormat.TwosComplement)]
        public long GuidId
        {
            get { return _GuidId; }
            set { _GuidId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
