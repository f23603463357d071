using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddHunJiangItem_Ret")]
    public class GC_AddHunJiangItem_Ret : IExtensible
    {
        public GC_AddHunJiangItem_Ret() {}

        /// <summary>
        /// Each SMDHunJiangItemUnit travels as a nested message. With no items, field 1 is simply
        /// absent from the wire.
        /// </summary>
        private List<SMDHunJiangItemUnit> _ItemList = new List<SMDHunJiangItemUnit>();
        [ProtoMember(1, Name=@"ItemList", DataFormat = DataFormat.Default)]
        public List<SMDHunJiangItemUnit> ItemList
        {
            get { return _ItemList; }
            set { _ItemList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
