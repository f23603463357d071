using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields; encodes to zero bytes unless unknown fields were kept.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_DailyRechargeAward_Ret")]
    public class GC_DailyRechargeAward_Ret : IExtensible
    {
        public GC_DailyRechargeAward_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
