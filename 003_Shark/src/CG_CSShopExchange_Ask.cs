using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_CSShopExchange_Ask")]
    public class CG_CSShopExchange_Ask : IExtensible
    {
        public CG_CSShopExchange_Ask() {}

        /// <summary>
        /// Index is required and written even when 0; no range check is made here.
        /// </summary>
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
