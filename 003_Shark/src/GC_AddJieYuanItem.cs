using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddJieYuanItem")]
    public class GC_AddJieYuanItem : IExtensible
    {
        public GC_AddJieYuanItem() {}

        /// <summary>
        /// Nested messages are written one tagged entry per unit, in list order. An empty list
        /// sends nothing.
        /// </summary>
        private List<SMDJieYuanItemUnit> _ItemList = new List<SMDJieYuanItemUnit>();
        [ProtoMember(1, Name=@"ItemList", DataFormat = DataFormat.Default)]
        public List<SMDJieYuanItemUnit> ItemList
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
