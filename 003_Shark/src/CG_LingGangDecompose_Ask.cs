using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_LingGangDecompose_Ask")]
    public class CG_LingGangDecompose_Ask : IExtensible
    {
        public CG_LingGangDecompose_Ask() {}

        /// <summary>
        /// Repeated but not packed, so every element gets its own tag byte: five ids mean five
        /// tags.
        /// </summary>
        private List<long> _List = new List<long>();
        [ProtoMember(1, Name=@"List", DataFormat = DataFormat.TwosComplement)]
        public List<long> List
        {
            get { return _List; }
            set { _List = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
