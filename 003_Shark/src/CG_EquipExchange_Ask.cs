using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipExchange_Ask")]
    public class CG_EquipExchange_Ask : IExtensible
    {
        public CG_EquipExchange_Ask() {}

        private List<long> _GuidList = new List<long>();
        /// <summary>
        /// Starts empty. An empty list writes nothing, so the receiver sees no GuidList field at
        /// all.
        /// </summary>
        [ProtoMember(1, Name=@"GuidList", DataFormat = DataFormat.TwosComplement)]
        public List<long> GuidList
        {
            get { return _GuidList; }
            set { _GuidList = value; }
        }

        private bool _SelfMenPai;
        /// <summary>
        /// Required bool, written as a varint 0 or 1 even when false.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"SelfMenPai", DataFormat = DataFormat.Default)]
        public bool SelfMenPai
        {
            get { return _SelfMenPai; }
            set { _SelfMenPai = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
