using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has the same tag and type as GC_BaiWanJiJieItems2, so the bytes alone cannot tell the two
    /// apart.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BaiWanJiJieItems")]
    public class GC_BaiWanJiJieItems : IExtensible
    {
        public GC_BaiWanJiJieItems() {}

        /// <summary>
        /// Starts empty so decoding can append to it.
        /// </summary>
        private List<int> _BaiWanJiJieItems = new List<int>();
        [ProtoMember(1, Name=@"BaiWanJiJieItems", DataFormat = DataFormat.TwosComplement)]
        public List<int> BaiWanJiJieItems
        {
            get { return _BaiWanJiJieItems; }
            set { _BaiWanJiJieItems = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
