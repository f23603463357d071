using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddHunJiangJiBan_Ret")]
    public class GC_AddHunJiangJiBan_Ret : IExtensible
    {
        public GC_AddHunJiangJiBan_Ret() {}

        /// <summary>
        /// The list starts empty rather than null, so callers can add units without creating it
        /// first.
        /// </summary>
        private List<SMDHunJiangJiBanUnit> _JiBanList = new List<SMDHunJiangJiBanUnit>();
        [ProtoMember(1, Name=@"JiBanList", DataFormat = DataFormat.Default)]
        public List<SMDHunJiangJiBanUnit> JiBanList
        {
            get { return _JiBanList; }
            set { _JiBanList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
