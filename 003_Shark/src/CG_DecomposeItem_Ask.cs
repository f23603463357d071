using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DecomposeItem_Ask")]
    public class CG_DecomposeItem_Ask : IExtensible
    {
        public CG_DecomposeItem_Ask() {}

        /// <summary>
        /// Starts empty rather than null, so callers can Add directly. An empty list writes
        /// nothing.
        /// </summary>
        private List<long> _ItemGuid = new List<long>();
        [ProtoMember(1, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public List<long> ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        /// <summary>
        /// Encoded independently of ItemGuid; nothing here keeps the two lists the same length.
        /// </summary>
        private List<int> _ItemCount = new List<int>();
        [ProtoMember(2, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
