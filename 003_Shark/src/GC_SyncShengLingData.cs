using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SyncShengLingData")]
    public class GC_SyncShengLingData : IExtensible
    {
        public GC_SyncShengLingData() {}

        /// <summary>
        /// A repeated, unpacked field of embedded messages. The list starts empty, and an empty
        /// list adds no bytes to the message.
        /// </summary>
        private List<SMDShengLingUnit> _ShengLingDataList = new List<SMDShengLingUnit>();
        [ProtoMember(1, Name=@"ShengLingDataList", DataFormat = DataFormat.Default)]
        public List<SMDShengLingUnit> ShengLingDataList
        {
            get { return _ShengLingDataList; }
            set { _ShengLingDataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
