/*
 * Protobuf-net message contract with two repeated lists, SMDComItem at tag 1 and SMDEquipItem at
 * tag 2, plus a required signed 64-bit DeleteItemGuid at tag 3. The lists are created once and
 * exposed read-only, so deserialization appends into them; nothing here ties the lists to each
 * other or to DeleteItemGuid.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_AddWarehouseItem")]
    [Serializable]
    public class GC_AddWarehouseItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and never null: an empty list writes nothing, and callers add items instead of
        /// replacing the list.
        /// </summary>
        private readonly List<SMDComItem> _AddItemList = new List<SMDComItem>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"AddItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDComItem> AddItemList => _AddItemList;

        private readonly List<SMDEquipItem> _AddEquipList = new List<SMDEquipItem>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"AddEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDEquipItem> AddEquipList => _AddEquipList;

        private long _DeleteItemGuid;
        /// <summary>
        /// Required, so a 0 guid is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"DeleteItemGuid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long DeleteItemGuid
        {
            get { return _DeleteItemGuid; }
            set { _DeleteItemGuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
