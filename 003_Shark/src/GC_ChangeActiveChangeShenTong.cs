using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Holds only a repeated field: an empty list encodes to no bytes, and entries keep their wire
    /// order.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ChangeActiveChangeShenTong")]
    public class GC_ChangeActiveChangeShenTong : IExtensible
    {
        public GC_ChangeActiveChangeShenTong() {}

        /// <summary>
        /// Starts empty so decoding can append to it.
        /// </summary>
        private List<SMDChangeShenTongInfo> _ChangeShenTongInfo = new List<SMDChangeShenTongInfo>();
        [ProtoMember(1, Name=@"ChangeShenTongInfo", DataFormat = DataFormat.Default)]
        public List<SMDChangeShenTongInfo> ChangeShenTongInfo
        {
            get { return _ChangeShenTongInfo; }
            set { _ChangeShenTongInfo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
