using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_EquipPartZhuHun_Ret")]
    public class GC_EquipPartZhuHun_Ret : IExtensible
    {
        public GC_EquipPartZhuHun_Ret() {}

        /// <summary>
        /// Repeated field that starts as an empty list, so an absent field reads as empty rather
        /// than null.
        /// </summary>
        private List<int> _EquipShenBingLevel = new List<int>();
        [ProtoMember(1, Name=@"EquipShenBingLevel", DataFormat = DataFormat.TwosComplement)]
        public List<int> EquipShenBingLevel
        {
            get { return _EquipShenBingLevel; }
            set { _EquipShenBingLevel = value; }
        }

        /// <summary>
        /// Elements are not packed, so each value carries its own key; three levels under 128 cost
        /// six bytes.
        /// </summary>
        private List<int> _EquipBaoShiLevel = new List<int>();
        [ProtoMember(2, Name=@"EquipBaoShiLevel", DataFormat = DataFormat.TwosComplement)]
        public List<int> EquipBaoShiLevel
        {
            get { return _EquipBaoShiLevel; }
            set { _EquipBaoShiLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
