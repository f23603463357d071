using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields are sent, so the request is identified by its type only.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RechargeOrderId_Ask")]
    public class CG_RechargeOrderId_Ask : IExtensible
    {
        public CG_RechargeOrderId_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
