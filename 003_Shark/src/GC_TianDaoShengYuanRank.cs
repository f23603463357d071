using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_TianDaoShengYuanRank")]
    public class GC_TianDaoShengYuanRank : IExtensible
    {
        public GC_TianDaoShengYuanRank() {}

        /// <summary>
        /// OpenType is a bool encoded as varint 0 or 1. Because it is required, false is still
        /// sent.
        /// </summary>
        private bool _OpenType;
        [ProtoMember(1, IsRequired = true, Name=@"OpenType", DataFormat = DataFormat.Default)]
        public bool OpenType
        {
            get { return _OpenType; }
            set { _OpenType = value; }
        }

        /// <summary>
        /// vRank starts empty; entry order on the wire follows list order.
        /// </summary>
        private List<SMDTianDaoShengYuanRank> _vRank = new List<SMDTianDaoShengYuanRank>();
        [ProtoMember(2, Name=@"vRank", DataFormat = DataFormat.Default)]
        public List<SMDTianDaoShengYuanRank> vRank
        {
            get { return _vRank; }
            set { _vRank = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
