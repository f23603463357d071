using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipFenJie_Ask")]
    public class CG_EquipFenJie_Ask : IExtensible
    {
        public CG_EquipFenJie_Ask() {}

        private List<long> _FenJieList = new List<long>();
        /// <summary>
        /// Repeated without packing, so each guid carries its own tag. Duplicates are sent as they
        /// are.
        /// </summary>
        [ProtoMember(1, Name=@"FenJieList", DataFormat = DataFormat.TwosComplement)]
        public List<long> FenJieList
        {
            get { return _FenJieList; }
            set { _FenJieList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
