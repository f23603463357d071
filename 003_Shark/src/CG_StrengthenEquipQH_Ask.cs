/*
 * Protobuf-net message contract with a single required signed int EquipComponent at tag 1; any
 * undeclared fields read in are held by extensionObject for re-serialization.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_StrengthenEquipQH_Ask")]
    [Serializable]
    public class CG_StrengthenEquipQH_Ask : global::ProtoBuf.IExtensible
    {

        private int _EquipComponent;
        /// <summary>
        /// ZigZag-encoded and required, so 0 goes out as a one-byte varint and -1 as 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"EquipComponent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int EquipComponent
        {
            get { return _EquipComponent; }
            set { _EquipComponent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
