using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShenZhuangCompound_Ret")]
    public class GC_ShenZhuangCompound_Ret : IExtensible
    {
        /// <summary>
        /// The serializer builds instances through this parameterless constructor before it fills
        /// the fields.
        /// </summary>
        public GC_ShenZhuangCompound_Ret() {}

        private int _FormulaId;
        [ProtoMember(1, IsRequired = true, Name=@"FormulaId", DataFormat = DataFormat.TwosComplement)]
        public int FormulaId
        {
            get { return _FormulaId; }
            set { _FormulaId = value; }
        }

        private bool _IsSuccess;
        /// <summary>
        /// A required bool is written even when false, taking two bytes: the tag and a zero varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"IsSuccess", DataFormat = DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
