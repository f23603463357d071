using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BuyZheKouShangDianItem_Ret")]
    public class GC_BuyZheKouShangDianItem_Ret : IExtensible
    {
        public GC_BuyZheKouShangDianItem_Ret() {}

        private SMDZheKouShangDianUnit _Unit;
        [ProtoMember(1, IsRequired = true, Name=@"Unit", DataFormat = DataFormat.Default)]
        public SMDZheKouShangDianUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
