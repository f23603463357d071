using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BuyZheKouShangDianItem_Ask")]
    public class CG_BuyZheKouShangDianItem_Ask : IExtensible
    {
        public CG_BuyZheKouShangDianItem_Ask() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Count;
        [ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
