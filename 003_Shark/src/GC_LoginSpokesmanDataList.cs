using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LoginSpokesmanDataList")]
    public class GC_LoginSpokesmanDataList : IExtensible
    {
        public GC_LoginSpokesmanDataList() {}

        /// <summary>
        /// Repeated ints, not packed: each element carries its own tag byte, so the values 1, 2, 3
        /// take six bytes. An empty message leaves an empty list.
        /// </summary>
        private List<int> _SpokesmanDataList = new List<int>();
        [ProtoMember(1, Name=@"SpokesmanDataList", DataFormat = DataFormat.TwosComplement)]
        public List<int> SpokesmanDataList
        {
            get { return _SpokesmanDataList; }
            set { _SpokesmanDataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
