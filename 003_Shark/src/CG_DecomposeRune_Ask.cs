using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DecomposeRune_Ask")]
    public class CG_DecomposeRune_Ask : IExtensible
    {
        public CG_DecomposeRune_Ask() {}

        /// <summary>
        /// Never null after construction. An empty list sends no field, and duplicate guids are
        /// sent as they are.
        /// </summary>
        private List<long> _RuneList = new List<long>();
        [ProtoMember(1, Name=@"RuneList", DataFormat = DataFormat.TwosComplement)]
        public List<long> RuneList
        {
            get { return _RuneList; }
            set { _RuneList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
