using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BenYuanSell_Ask")]
    public class CG_BenYuanSell_Ask : IExtensible
    {
        public CG_BenYuanSell_Ask() {}

        /// <summary>
        /// An empty list writes nothing; each entry carries its own tag because the field is not
        /// packed.
        /// </summary>
        private List<long> _SellList = new List<long>();
        [ProtoMember(1, Name=@"SellList", DataFormat = DataFormat.TwosComplement)]
        public List<long> SellList
        {
            get { return _SellList; }
            set { _SellList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
