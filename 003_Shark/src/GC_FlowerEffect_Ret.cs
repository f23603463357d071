using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Reply with one required FlowerId under tag 1, written even when it is zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FlowerEffect_Ret")]
    public class GC_FlowerEffect_Ret : IExtensible
    {
        public GC_FlowerEffect_Ret() {}

        private int _FlowerId;
        [ProtoMember(1, IsRequired = true, Name=@"FlowerId", DataFormat = DataFormat.TwosComplement)]
        public int FlowerId
        {
            get { return _FlowerId; }
            set { _FlowerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
