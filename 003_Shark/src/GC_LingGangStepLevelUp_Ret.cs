using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required, so zero is still written. A level of 0 costs two bytes: one tag
    /// byte and one varint byte.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LingGangStepLevelUp_Ret")]
    public class GC_LingGangStepLevelUp_Ret : IExtensible
    {
        public GC_LingGangStepLevelUp_Ret() {}

        private int _LingGangStepLevel;
        [ProtoMember(1, IsRequired = true, Name=@"LingGangStepLevel", DataFormat = DataFormat.TwosComplement)]
        public int LingGangStepLevel
        {
            get { return _LingGangStepLevel; }
            set { _LingGangStepLevel = value; }
        }

        /// <summary>
        /// The same field name appears in GC_LingGangDecompose_Ret under tag 1. Here it is tag 2,
        /// and the two layouts must not be mixed.
        /// </summary>
        private int _LingGangStepExp;
        [ProtoMember(2, IsRequired = true, Name=@"LingGangStepExp", DataFormat = DataFormat.TwosComplement)]
        public int LingGangStepExp
        {
            get { return _LingGangStepExp; }
            set { _LingGangStepExp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
