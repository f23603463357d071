using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ZhuanJingFenJie")]
    public class CG_ZhuanJingFenJie : IExtensible
    {
        public CG_ZhuanJingFenJie() {}

        /// <summary>
        /// The list starts empty, so no entries means nothing is written. The field is not packed,
        /// so each guid is its own tagged varint.
        /// </summary>
        private List<long> _ItemGuids = new List<long>();
        [ProtoMember(1, Name=@"ItemGuids", DataFormat = DataFormat.TwosComplement)]
        public List<long> ItemGuids
        {
            get { return _ItemGuids; }
            set { _ItemGuids = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
