using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_LingBaoDecompose_Ask")]
    public class CG_LingBaoDecompose_Ask : IExtensible
    {
        public CG_LingBaoDecompose_Ask() {}

        /// <summary>
        /// Created empty with the object, so Add needs no setup. An empty list writes nothing, and
        /// duplicates are kept as sent.
        /// </summary>
        private List<long> _DecomposeList = new List<long>();
        [ProtoMember(1, Name=@"DecomposeList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DecomposeList
        {
            get { return _DecomposeList; }
            set { _DecomposeList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
