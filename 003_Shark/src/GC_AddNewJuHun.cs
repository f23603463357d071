using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddNewJuHun")]
    public class GC_AddNewJuHun : IExtensible
    {
        public GC_AddNewJuHun() {}

        /// <summary>
        /// The list starts empty, not null. Each SMDJuHunDataUnit is written as its own nested
        /// entry.
        /// </summary>
        private List<SMDJuHunDataUnit> _List = new List<SMDJuHunDataUnit>();
        [ProtoMember(1, Name=@"List", DataFormat = DataFormat.Default)]
        public List<SMDJuHunDataUnit> List
        {
            get { return _List; }
            set { _List = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
