using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DecomposeStarSoulItem")]
    public class CG_DecomposeStarSoulItem : IExtensible
    {
        public CG_DecomposeStarSoulItem() {}

        /// <summary>
        /// Unpacked repeated field: three guids produce three tagged entries, in list order.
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
