using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShenZhuangCompound_Ask")]
    public class CG_ShenZhuangCompound_Ask : IExtensible
    {
        public CG_ShenZhuangCompound_Ask() {}

        private int _FormulaId;
        /// <summary>
        /// FormulaId is required and always serialized, even at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"FormulaId", DataFormat = DataFormat.TwosComplement)]
        public int FormulaId
        {
            get { return _FormulaId; }
            set { _FormulaId = value; }
        }

        private List<long> _MaterialList = new List<long>();
        /// <summary>
        /// Not packed: each entry goes out as its own field-2 record. An empty list writes nothing,
        /// and reading appends to the existing entries.
        /// </summary>
        [ProtoMember(2, Name=@"MaterialList", DataFormat = DataFormat.TwosComplement)]
        public List<long> MaterialList
        {
            get { return _MaterialList; }
            set { _MaterialList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
