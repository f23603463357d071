using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_JiLingWuHunLevelUp")]
    public class GC_JiLingWuHunLevelUp : IExtensible
    {
        public GC_JiLingWuHunLevelUp() {}

        /// <summary>
        /// The only member uses field number 6, not 1. Peers decode it by that number, so it has to
        /// stay 6.
        /// </summary>
        private SMDWuHunJiLingData _WuHunJiLingData;
        [ProtoMember(6, IsRequired = true, Name=@"WuHunJiLingData", DataFormat = DataFormat.Default)]
        public SMDWuHunJiLingData WuHunJiLingData
        {
            get { return _WuHunJiLingData; }
            set { _WuHunJiLingData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
