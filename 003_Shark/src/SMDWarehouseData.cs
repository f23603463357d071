using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDWarehouseData")]
    public class SMDWarehouseData : IExtensible
    {
        public SMDWarehouseData() {}

        private List<string> _Name = new List<string>();
        /// <summary>
        /// Repeated strings, each written with its own tag and length. An empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(1, Name=@"Name", DataFormat = DataFormat.Default)]
        public List<string> Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
