using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SortItemBag")]
    public class CG_SortItemBag : IExtensible
    {
        public CG_SortItemBag() {}

        private int _WarehouseIndex;
        /// <summary>
        /// WarehouseIndex is always sent, so a fresh instance carries index 0 rather than no index
        /// at all.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"WarehouseIndex", DataFormat = DataFormat.TwosComplement)]
        public int WarehouseIndex
        {
            get { return _WarehouseIndex; }
            set { _WarehouseIndex = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
