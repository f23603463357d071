using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenTreasureWarehouse_Ret")]
    public class GC_OpenTreasureWarehouse_Ret : IExtensible
    {
        public GC_OpenTreasureWarehouse_Ret() {}

        private List<SMDTreasureWarehouse> _Item = new List<SMDTreasureWarehouse>();
        [ProtoMember(1, Name=@"Item", DataFormat = DataFormat.Default)]
        public List<SMDTreasureWarehouse> Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        private List<SMDTreasureRecord> _Record = new List<SMDTreasureRecord>();
        [ProtoMember(2, Name=@"Record", DataFormat = DataFormat.Default)]
        public List<SMDTreasureRecord> Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
