using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_XiLianFuBenStage")]
    public class GC_XiLianFuBenStage : IExtensible
    {
        public GC_XiLianFuBenStage() {}

        /// <summary>
        /// Required int under tag 1. A Stage of 0 is still sent rather than treated as absent.
        /// </summary>
        private int _Stage;
        [ProtoMember(1, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
