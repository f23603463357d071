using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SortItemBag_Ret")]
    public class GC_SortItemBag_Ret : IExtensible
    {
        public GC_SortItemBag_Ret() {}

        /// <summary>
        /// The list starts non-null and, as a repeated field, has items appended on read; an empty
        /// list writes nothing for field 1.
        /// </summary>
        private List<SMDComItem> _SortResult = new List<SMDComItem>();
        [ProtoMember(1, Name=@"SortResult", DataFormat = DataFormat.Default)]
        public List<SMDComItem> SortResult
        {
            get { return _SortResult; }
            set { _SortResult = value; }
        }

        private int _WarehouseIndex;
        /// <summary>
        /// WarehouseIndex is required, so it is still written when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"WarehouseIndex", DataFormat = DataFormat.TwosComplement)]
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
