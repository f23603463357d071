using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_XuLingXianZhenBossEnter")]
    public class GC_XuLingXianZhenBossEnter : IExtensible
    {
        public GC_XuLingXianZhenBossEnter() {}

        /// <summary>
        /// Long varint under tag 1. Because it is required, a CountDown of 0 still appears on the
        /// wire.
        /// </summary>
        private long _CountDown;
        [ProtoMember(1, IsRequired = true, Name=@"CountDown", DataFormat = DataFormat.TwosComplement)]
        public long CountDown
        {
            get { return _CountDown; }
            set { _CountDown = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
