using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Item is required, so it is always written as a length-prefixed nested message under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BenYuanCompound_Ret")]
    public class GC_BenYuanCompound_Ret : IExtensible
    {
        public GC_BenYuanCompound_Ret() {}

        private SMDBenYuanItemUnit _Item;
        [ProtoMember(1, IsRequired = true, Name=@"Item", DataFormat = DataFormat.Default)]
        public SMDBenYuanItemUnit Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
