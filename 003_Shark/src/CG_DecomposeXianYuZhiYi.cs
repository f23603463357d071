using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DecomposeXianYuZhiYi")]
    public class CG_DecomposeXianYuZhiYi : IExtensible
    {
        public CG_DecomposeXianYuZhiYi() {}

        /// <summary>
        /// Initialized so the getter returns a list even if nothing was decoded. Decoding adds
        /// items to that same list.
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
