using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RefTuTengOccupyState")]
    public class GC_RefTuTengOccupyState : IExtensible
    {
        public GC_RefTuTengOccupyState() {}

        /// <summary>
        /// Each element is written under tag 1 in turn. An empty list writes nothing, so a receiver
        /// cannot tell empty from absent.
        /// </summary>
        private List<TuTengOccupyStateData> _TuTengDataList = new List<TuTengOccupyStateData>();
        [ProtoMember(1, Name=@"TuTengDataList", DataFormat = DataFormat.Default)]
        public List<TuTengOccupyStateData> TuTengDataList
        {
            get { return _TuTengDataList; }
            set { _TuTengDataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
