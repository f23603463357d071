using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Reply holding one step-experience value. Only field number 1 goes on the wire, so the
    /// contract and property names may change but the number may not.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LingGangDecompose_Ret")]
    public class GC_LingGangDecompose_Ret : IExtensible
    {
        public GC_LingGangDecompose_Ret() {}

        private int _LingGangStepExp;
        [ProtoMember(1, IsRequired = true, Name=@"LingGangStepExp", DataFormat = DataFormat.TwosComplement)]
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
