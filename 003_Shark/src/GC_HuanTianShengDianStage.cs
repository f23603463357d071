using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HuanTianShengDianStage")]
    public class GC_HuanTianShengDianStage : IExtensible
    {
        public GC_HuanTianShengDianStage() {}

        private int _State;
        /// <summary>
        /// Required, so State 0 is written like any other value and every message carries tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"State", DataFormat = DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
