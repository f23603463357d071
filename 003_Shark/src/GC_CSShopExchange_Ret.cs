using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// IsSucceed is required, so false is sent explicitly as the tag, then 0, rather than omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_CSShopExchange_Ret")]
    public class GC_CSShopExchange_Ret : IExtensible
    {
        public GC_CSShopExchange_Ret() {}

        private bool _IsSucceed;
        [ProtoMember(1, IsRequired = true, Name=@"IsSucceed", DataFormat = DataFormat.Default)]
        public bool IsSucceed
        {
            get { return _IsSucceed; }
            set { _IsSucceed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
